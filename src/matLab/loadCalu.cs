/*
 * Turns one load on an element into a six-entry equivalent nodal load vector. Entries 0–2 belong
 * to end i and entries 3–5 to end j, in the order x, y, moment, matching Unit.Ke. Eq_load chooses
 * formulas by F_type and fills the local vector. It then multiplies that vector by the transpose
 * of Form1.MT(alpha) and returns the single resulting column. po1 and po2 are fractions of the
 * length, because each is multiplied by length.
 */
using System;
using TJU.AC.LinearAlgebra;

namespace StructureLab.matLab
{
    public class LoadCalu
    {
        //属性
        public int uno;//该荷载作用的单元编号
        public int F_type;//结点力类型,F_type=1表示集中力，=2表示均匀力，=3表示init点指向j点的单向固定梯度图形分布力，=4表示从j点指向i点的单向固定梯度分布力，=5表示按自定义的方向倾斜的单向固定梯度图形分布力
        public double F_size;//F的大小
        public double po1;//当F_type=1表示集中力在单元坐标中距第一点的距离（荷载位置）；当F_type=2表示均匀力加载起点距第一点的距离；当F_type=3、4或5时表示梯度分布力aa起点与第一点的距离
        public double po2;//当F_type=1或3、4、5时不用；当F_type=2表示均匀力加载终点距第一点的距离；当为3、4、5时表示梯度分布力bb终点与第一点的距离
        public double beta;//为1时与第一点相同方向、为2时与末点相同方向、为3时与自定义方向相同
        public double length;//该单元长度
        public double alpha;//该单元与x正半轴夹角

        /// <summary>
        /// A Form1 is built for each LoadCalu; this class uses it only for MT.
        /// </summary>
        private Form1 f1 = new Form1();
        //构造函数
        public LoadCalu(int uno, int F_type, double F_size, double po1, double po2, double beta, double length, double alpha)
        {
            this.uno = uno;
            this.F_type = F_type;
            this.F_size = F_size;
            this.po1 = po1;
            this.po2 = po2;
            this.beta = beta;
            this.length = length;
            this.alpha = alpha;
        }
        //结点力转换成到结点的等效荷载
        public Vector Eq_load()
        {
            //等效荷载矩阵
            //荷载等效的矩阵
            double[] F=new double[6];
            // c1 is the distance from end i to the start of the load, c2 the distance from its end
            // to end j (from po1 for a point load, which leaves po2 unused), and c3 the loaded
            // length. With po1 = 0.25, po2 = 0.75 and length 8, this gives 2, 2 and 4.
            double c1 = po1 * length;
            double c2 = length - (F_type == 1 ? po1 : po2) * length;
            double c3 = (po2 - po1) * length;
            //F_type=1分类
            if (F_type == 1)
            {
                //计算结点荷载大小沿x和y方向的分量
                double x = F_size * Math.Cos(beta);
                double y = F_size * Math.Sin(beta);
                // The axial share is split by lever rule. Example: x = 10, length 8, c1 = 2, c2 =
                // 6 gives F[0] = 7.5 and F[3] = 2.5.
                F[0] = x * c2 / length;
                F[3] = x * c1 / length;
                // With y = 10 and the same lengths, F[1] = 10·36·12/512 = 8.4375 and F[4] =
                // 10·4·20/512 = 1.5625. The two sum to the full load of 10.
                F[1] = y * Math.Pow(c2, 2) * (length + 2 * c1) / Math.Pow(length, 3);
                F[4] = y * Math.Pow(c1, 2) * (length + 2 * c2) / Math.Pow(length, 3);
                // Same example: F[2] = 10·2·36/64 = 11.25 and F[5] = −10·4·6/64 = −3.75.
                F[2] = y * c1 * Math.Pow(c2, 2) / Math.Pow(length, 2);
                F[5] = -y * Math.Pow(c1, 2) * c2 / Math.Pow(length, 2);
            }
            //F_type=2分类
            if (F_type == 2)
            {
                // F_size is used directly as the intensity, and no axial components are produced.
                double a = F_size;
                F[0] = 0;
                F[3] = 0;
                // F[1] and F[4] are equal and opposite for any c1 and c2. Example: a = 1, length
                // 8, c1 = c2 = 2 gives ∓0.046875, while F[2] and F[5] both come out as 0.0625.
                F[1] = -6 * c1 * c2 / Math.Pow(length, 3) * a;
                F[4] = 6 * c1 * c2 / Math.Pow(length, 3) * a;
                F[2] = -c2 * (3 * c1 - length) / Math.Pow(length, 2) * a;
                F[5] = -c1 * (3 * c2 - length) / Math.Pow(length, 2) * a;
            }
            //F_type=3,4,5方向分类
            if (F_type == 3 || F_type == 4 || F_type == 5)
            {
                // Type 3 uses F_size as given; type 4 scales it by cos(alpha) and type 5 by
                // sin(alpha). Any other type leaves F at zero.
                double Fmax = 0;
                //F_type=3时指向j点
                if (F_type == 3)
                    Fmax = F_size;
                //F_type=4时指向i点
                if (F_type == 4)
                    Fmax = F_size * Math.Cos(alpha);
                //F_type=5时自定义方向
                if (F_type == 5)
                    Fmax = F_size * Math.Sin(alpha);
                double Fx = Fmax * Math.Cos(beta);
                double Fy = Fmax * Math.Sin(beta);
                //求结点力大小
                F[3] = (Fx * c3 * c1 + Fx * Math.Pow(c3, 2) / 2) / length;
                F[0] = Fx * c3 - F[3];
                //求受力与几何表示转换矩阵中的未知量
                double a1 = Fy * Math.Pow(c3, 3) / 6 *(0.75*c3+c2);
                double a2 = Fy * Math.Pow(c3, 2) * c1 / 2 * (length - c1/2);
                double a3 = Fy * c3 * Math.Pow(c1, 2) / 2 * (length-c1/3);
                // a4 and a5 are the negated sums of the terms above. They are shared by all four
                // transverse formulas below.
                double a4 = -(a1 + a2 + a3);
                double a5 = -(Fy * Math.Pow(c3, 3) / 6 + Fy * Math.Pow(c3, 2) * c1 / 2 + Fy * c3 * Math.Pow(c1, 2) / 2);
                // By construction, F[1] + F[4] equals the total transverse load Fy·c3.
                F[1] = -12 / Math.Pow(length, 3) * (-a4 + length * a5/ 2) + Fy*c3;
                F[4] = 12 / Math.Pow(length, 3) * (-a4 + length * a5 / 2);
                F[2] = 6 / Math.Pow(length, 2) * a4 - 2 * a5 / length + Fy * c3 * (c1+c3/2);
                F[5] = 6 / Math.Pow(length, 2) * a4 - 4 * a5 / length;
            }
            //等效结点荷载
            Vector vf=(Vector)F;
            // The vector is wrapped as a one-column matrix so it can be multiplied by the 6×6
            // transform.
            Matrix mvf = new Matrix(vf);
            Matrix m=f1.MT(alpha);
            Matrix ans = m.Transpose() * mvf;
            return ans.GetCol(0);
        }
    }
}
