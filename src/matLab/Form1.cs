/*
 * Each click on button1 reads data.txt from the startup folder and builds nodes, elements with
 * their two ends, supports, element loads and section values. It then moves each element load onto
 * the ends of its element as equivalent end loads, and numbers the degrees of freedom. An end
 * joined to its node in a direction shares the node's number there, while a released end gets a
 * number of its own. Next it assembles K and P, solves for the displacements not given by
 * supports, and turns each element's end displacements into end forces along the member axis.
 * SetPno and Code store and read those per-end numbers, and MT does the final rotation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TJU.AC.LinearAlgebra;

namespace StructureLab.matLab
{
    /// <summary>
    /// Solves the frame written in data.txt by the stiffness method and writes UF.txt and PF.txt,
    /// which FormElse turns into the internal force files.
    /// </summary>
    public class Form1 : Form
    {
        private Button button1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Assigned on every click just before the solve, so it is set even when the click returns
        /// early for a singular system; with no unknown displacements it is a 0×0 matrix.
        /// </summary>
        public Matrix K0_two;//未知位移对应的总刚度矩阵

        public Form1()
        {
            this.InitializeComponent();
        }
        //单元坐标转换矩阵
        public Matrix MT(double alpha)
        {
            double c = Math.Cos(alpha);
            double s = Math.Sin(alpha);
            // The matrix is block-diagonal: each 3×3 block turns global x and y components onto
            // the member axis and its normal, and passes the rotation component through unchanged.
            // For alpha = 0 it is the identity; for alpha = π/2 the global y component becomes the
            // axial one.
            return (Matrix)new double[,]{
                {c,s,0,0,0,0},
                {-s,c,0,0,0,0},
                {0,0,1,0,0,0},
                {0,0,0,c,s,0},
                {0,0,0,-s,c,0},
                {0,0,0,0,0,1}
            };
        }
        public void button1_Click(object sender, EventArgs e)
        {
            string projectPath = Application.StartupPath;
            List<NodeCalu> nodes = new List<NodeCalu>();
            List<Unit> units = new List<Unit>();
            Dictionary<int, PointCalu> ends = new Dictionary<int, PointCalu>();//端点编号 → 单元端点
            Dictionary<int, int[]> endFlags = new Dictionary<int, int[]>();//端点编号 → u、v、θ是否与结点相连
            List<UF> loads = new List<UF>();
            // Each line is split on commas, and field 0 picks the record kind. A node, element or
            // section line must come after every line it refers to, because First throws when no
            // match has been read yet.
            foreach (string line in File.ReadAllLines(projectPath + "\\data.txt"))
            {
                if (line.Trim() == "")
                    continue;
                string[] v = line.Split(',');
                if (v[0] == "结点")
                    nodes.Add(new NodeCalu(int.Parse(v[1]), double.Parse(v[2]), double.Parse(v[3])));
                else if (v[0] == "单元")
                {
                    // Fields 2 and 3 are node numbers looked up among the nodes read so far.
                    NodeCalu ni = nodes.First(n => n.nno == int.Parse(v[2]));
                    NodeCalu nj = nodes.First(n => n.nno == int.Parse(v[3]));
                    // For nodes at (0,0) and (4,0) this gives length 4 and alpha 0. Atan2 keeps
                    // alpha in (−π, π], so an element drawn from right to left gets alpha π.
                    double length = Math.Sqrt(Math.Pow(nj.x - ni.x, 2) + Math.Pow(nj.y - ni.y, 2));
                    Unit unit = new Unit(0, 0, 0, length, Math.Atan2(nj.y - ni.y, nj.x - ni.x), int.Parse(v[1]), ni.nno, nj.nno);
                    units.Add(unit);
                    PointCalu pi = new PointCalu(ni.nno, unit.pno1, 0, 0, 0, unit.uno);
                    PointCalu pj = new PointCalu(nj.nno, unit.pno2, 0, 0, 0, unit.uno);
                    ni.Ap_li_p(pi);
                    nj.Ap_li_p(pj);
                    // The dictionaries are keyed by end number, so an end number that repeats
                    // overwrites the earlier end and its flags.
                    ends[unit.pno1] = pi;
                    ends[unit.pno2] = pj;
                    // Fields 4–6 hold the u, v, θ flags of the first end and fields 7–9 those of
                    // the second. A 1 joins that component to the node; a 0 releases it and gives
                    // the end its own degree of freedom. For example, 1,1,0 releases only the
                    // rotation.
                    endFlags[unit.pno1] = new int[] { int.Parse(v[4]), int.Parse(v[5]), int.Parse(v[6]) };
                    endFlags[unit.pno2] = new int[] { int.Parse(v[7]), int.Parse(v[8]), int.Parse(v[9]) };
                }
                else if (v[0] == "支座")
                    nodes.First(n => n.nno == int.Parse(v[1])).Set_b_type(int.Parse(v[2]), double.Parse(v[3]), double.Parse(v[4]), double.Parse(v[5]));
                else if (v[0] == "单元荷载")
                {
                    int type = int.Parse(v[2]);
                    // For type 2 the stored size is field 3 times field 6; every other type keeps
                    // field 3. UF.txt is written from this stored size, so for type 2 it holds the
                    // product.
                    double size = type == 2 ? double.Parse(v[3]) * double.Parse(v[6]) : double.Parse(v[3]);
                    loads.Add(new UF(int.Parse(v[1]), type, size, double.Parse(v[4]), double.Parse(v[5]), double.Parse(v[6])));
                }
                else if (v[0] == "单元截面性质")
                    units.First(u => u.uno == int.Parse(v[1])).Set(1, double.Parse(v[2]), double.Parse(v[3]));
            }
            //荷载等效到单元两端
            foreach (UF uf in loads)
            {
                Unit unit = units.First(u => u.uno == uf.uno);
                // beta0 is read in degrees and converted to radians here. Eq_load yields six
                // values: the first three go to the first end, the last three to the second.
                Vector f = new LoadCalu(uf.uno, uf.F_type, uf.F_size, uf.po1, uf.po2, uf.beta0 * Math.PI / 180, unit.length, unit.alpha).Eq_load();
                ends[unit.pno1].Ap_FMe(f[0], f[1], f[2]);
                ends[unit.pno2].Ap_FMe(f[3], f[4], f[5]);
            }
            //自由度编号：与结点相连的端点共用结点的自由度，释放的端点各有自己的自由度；null为未知位移
            List<double?> dof = new List<double?>();
            foreach (NodeCalu node in nodes)
            {
                // A null component means the support gives no displacement there, so it stays
                // unknown.
                double?[] given = { node.u, node.v, node.sita };
                for (int d = 0; d < 3; d++)
                {
                    List<PointCalu> joined = node.li_p.Where(p => endFlags[p.pno][d] == 1).ToList();
                    // A shared number is created only when some end is joined in this direction or
                    // a displacement is given. A free node component with no element attached
                    // would otherwise leave a zero row in K and make it singular.
                    if (joined.Count > 0 || given[d] != null)
                    {
                        joined.ForEach(p => SetPno(p, d, dof.Count));
                        dof.Add(given[d]);
                    }
                    // Every released end gets a fresh unknown number. For a node where one end is
                    // rigid and another has θ released, the θ numbers are k for the rigid end and
                    // k+1 for the released one.
                    foreach (PointCalu p in node.li_p.Where(p => endFlags[p.pno][d] == 0))
                    {
                        SetPno(p, d, dof.Count);
                        dof.Add(null);
                    }
                }
            }
            //总刚度矩阵与荷载向量
            int count = dof.Count;
            double[,] K = new double[count, count];
            double[] P = new double[count];
            foreach (Unit unit in units)
            {
                int[] g = Code(ends[unit.pno1], ends[unit.pno2]);
                // Ke is later multiplied by global displacements and only then rotated by MT, so
                // here it is added in global axes through the location vector g.
                Matrix ke = unit.Ke();
                for (int a = 0; a < 6; a++)
                    for (int b = 0; b < 6; b++)
                        K[g[a], g[b]] += ke[a, b];
            }
            // Ends that share a number add their equivalent loads into the same entry of P.
            foreach (PointCalu p in ends.Values)
            {
                P[p.u_pno.Value] += p.Fe_x;
                P[p.v_pno.Value] += p.Fe_y;
                P[p.sita_pno.Value] += p.Me;
            }
            //K0_two·d_f = P_f − K_fp·d_p
            int[] free = Enumerable.Range(0, count).Where(k => dof[k] == null).ToArray();
            // Given displacements keep their values; unknown ones hold 0 until they are solved.
            double[] d_all = dof.Select(x => x ?? 0).ToArray();
            double[,] kff = new double[free.Length, free.Length];
            double[] rhs = new double[free.Length];
            for (int a = 0; a < free.Length; a++)
            {
                rhs[a] = P[free[a]];
                // Only the columns of given displacements are moved to the right-hand side. A
                // support settlement such as v = −0.5 therefore changes rhs, even with no loads.
                for (int k = 0; k < count; k++)
                    if (dof[k] != null)
                        rhs[a] -= K[free[a], k] * d_all[k];
                for (int b = 0; b < free.Length; b++)
                    kff[a, b] = K[free[a], free[b]];
            }
            this.K0_two = (Matrix)kff;
            // When every degree of freedom is given there is nothing to solve, and d_all already
            // holds the result.
            if (free.Length > 0)
            {
                Vector d_f;
                try
                {
                    d_f = (this.K0_two.Inverse() * new Matrix((Vector)rhs)).GetCol(0);
                }
                catch (InvalidOperationException)
                {
                    // A singular matrix means the system can move freely. The click then ends here
                    // and writes neither output file.
                    return;//可变体系
                }
                for (int a = 0; a < free.Length; a++)
                    d_all[free[a]] = d_f[a];
            }
            foreach (PointCalu p in ends.Values)
            {
                p.Set_u(d_all[p.u_pno.Value]);
                p.Set_v(d_all[p.v_pno.Value]);
                p.Set_sita(d_all[p.sita_pno.Value]);
            }
            //杆端力（单元坐标，作用于杆件）：MT(alpha)·(Ke·d_e − 等效荷载)
            List<string> pf = new List<string>();
            foreach (Unit unit in units.OrderBy(u => u.uno))
            {
                PointCalu a = ends[unit.pno1];
                PointCalu b = ends[unit.pno2];
                // The order u, v, θ of the first end and then the second matches Code, so it lines
                // up with the rows of Ke.
                double[] de = { a.u.Value, a.v.Value, a.sita.Value, b.u.Value, b.v.Value, b.sita.Value };
                Vector kd = (unit.Ke() * new Matrix((Vector)de)).GetCol(0);
                // The equivalent end loads are taken back off so that the result is the total end
                // force. MT then expresses it along and across the member axis.
                double[] r = { kd[0] - a.Fe_x, kd[1] - a.Fe_y, kd[2] - a.Me, kd[3] - b.Fe_x, kd[4] - b.Fe_y, kd[5] - b.Me };
                Vector f = (MT(unit.alpha) * new Matrix((Vector)r)).GetCol(0);
                // Each row holds the element number, length, node numbers i and j, six local end
                // forces and the angle in degrees. Rows follow element number order, not the order
                // of input.
                pf.Add(unit.uno + "," + unit.length + "," + unit.i + "," + unit.j + "," + f[0] + "," + f[1] + "," + f[2] + "," + f[3] + "," + f[4] + "," + f[5] + "," + unit.alpha * 180 / Math.PI);
            }
            // One line per load, in input order. beta0 is written in degrees, as it was read.
            File.WriteAllLines(projectPath + "\\UF.txt", loads.Select(uf => uf.uno + "," + uf.F_type + "," + uf.F_size + "," + uf.po1 + "," + uf.po2 + "," + uf.beta0));
            File.WriteAllLines(projectPath + "\\PF.txt", pf);
        }
        //端点在方向d（0-u、1-v、2-θ）上的自由度编号
        private static void SetPno(PointCalu p, int d, int k)
        {
            // d is 0 for u, 1 for v, and any other value for θ.
            if (d == 0)
                p.Set_u_pno(k);
            else if (d == 1)
                p.Set_v_pno(k);
            else
                p.Set_sita_pno(k);
        }
        //单元定位向量
        private static int[] Code(PointCalu a, PointCalu b)
        {
            // The order of the six numbers must match the rows and columns of Ke and the vector de
            // built later.
            return new int[] { a.u_pno.Value, a.v_pno.Value, a.sita_pno.Value, b.u_pno.Value, b.v_pno.Value, b.sita_pno.Value };
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(196, 127);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 274);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
