/*
 * Builds per-element tables for Shear.txt, Moment.txt and Axial.txt from two comma-separated
 * tables in the application folder. The button handler first empties the three outputs and reads
 * UF.txt, one row per load, and PF.txt, one row per element, into numeric arrays. For each PF row
 * it samples 101 stations at fractions 0.00 to 1.00 and builds q and Force from the row's start
 * values and matching loads. It then integrates q into a moment and appends 101 lines per element
 * to each output in PF row order. Each line holds the PF column 0 value, the station fraction and
 * the computed value, separated by spaces.
 */
namespace StructureLab.interForce
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using StructureLab;
    public class FormElse : Form
    {
        private Button button1;
        private TextBox textBox1;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        public FormElse()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Needs both UF.txt and PF.txt; every comma field goes through double.Parse, so a blank or
        /// malformed field throws. The UF columns are used as follows: 0 is the 1-based PF row the
        /// load belongs to, 1 the load type, 2 the magnitude, 3 and 4 the start and end fractions,
        /// and 5 an angle in degrees.
        /// </summary>
        public void button1_Click(object sender, EventArgs e)
        {
            string projectPath = Application.StartupPath;
            string pathLoadMoment = projectPath + "\\Moment.txt";
            string pathLoadShear = projectPath + "\\Shear.txt";
            string pathLoadAxial = projectPath + "\\Axial.txt";
            string pathUF = projectPath + "\\UF.txt";
            string pathPF = projectPath + "\\PF.txt";
            // FileMode.Create empties the three outputs once here, because each element later
            // appends its own block to them.
            FileStream fs0 = new FileStream(pathLoadShear,FileMode.Create);
            fs0.Close();
            fs0 = new FileStream(pathLoadMoment,FileMode.Create);
            fs0.Close();
            fs0 = new FileStream(pathLoadAxial, FileMode.Create);
            fs0.Close();
            //copy UF.txt to memory
            int rowUF = 0;
            // Lines are counted to size the array; a failure is only written to the console, and
            // the count keeps whatever was reached.
            try
            {
                using (StreamReader reader = new StreamReader(pathUF))
                {
                    while (reader.Peek() >= 0)
                    {
                        reader.ReadLine();
                        rowUF++;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            // The column count comes from the first line alone, so later rows need at least that
            // many fields or indexing throws. An empty file gives one column, since splitting an
            // empty string yields one field.
            int columnLoad = 0;
            StreamReader sr = File.OpenText(pathUF);
            string input = sr.ReadLine();
            string[] line_values = (input ?? "").Split(new char[] { ',' });
            columnLoad = line_values.Length;
            sr.Close();
            StreamReader sr2 = File.OpenText(pathUF);
            double[,] arrayLoadElement = new double[rowUF, columnLoad];
            for (int i = 0; i < rowUF; i++)
            {
                input = sr2.ReadLine();
                line_values = input.Split(new char[] { ',' });
                for (int j = 0; j < columnLoad; j++)
                {
                    arrayLoadElement[i, j] = double.Parse(line_values[j]);
                }
            }
            sr2.Close();
            int rowPF = 0;
            try
            {
                using (StreamReader reader = new StreamReader(pathPF))
                {
                    while (reader.Peek() >= 0)
                    {
                        reader.ReadLine();
                        rowPF++;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            // The PF columns are used as follows: 0 is copied into the first output column, and 1
            // multiplies each 1/100 step in the ramp and integral terms. Columns 4, 5 and 6 seed
            // Force, q and the moment (4 and 5 negated), and 10 is an angle in degrees for load
            // types 4 and 5.
            int columnPF = 0;
            sr = File.OpenText(pathPF);
            input = sr.ReadLine();
            line_values = input.Split(new char[] { ',' });
            columnPF = line_values.Length;
            sr.Close();
            StreamReader sr3 = File.OpenText(pathPF);
            double[,] arrayLoads = new double[rowPF, columnPF];
            for (int i = 0; i < rowPF; i++)
            {
                input = sr3.ReadLine();
                line_values = input.Split(new char[] { ',' });
                for (int j = 0; j < columnPF; j++)
                {
                    arrayLoads[i, j] = double.Parse(line_values[j]);
                }
            }
            sr3.Close();
            // Each PF row i gets fresh arrays, and only loads whose column 0 equals i + 1 apply to
            // it, so UF element numbers refer to PF row positions, not to the values in PF column
            // 0.
            for (int i = 0; i < rowPF; i++)
            {
                double[,] sum = new double[101, 3];
                double[] q = new double[101];
                double[] Force = new double[101];
                int j = 0;
                while (j < 101)
                {
                    q[j] = i + 1;
                    Force[j] = i + 1;
                    sum[j, 0] = arrayLoads[i, 0];
                    j++;
                }
                // Station fractions 0.00, 0.01 … 1.00 fill output column 1.
                j = 0;
                while (j < 101)
                {
                    q[j] = j / 100.0;
                    sum[j, 1] = q[j];
                    j++;
                }
                
                // Force and q start as the negated PF columns 4 and 5 at every station before any
                // load adjusts them.
                j = 0;
                while (j < 101)
                {
                    Force[j] =0-arrayLoads[i, 4];
                    j++;
                }
                j = 0;
                while (j < 101)
                {
                    q[j] = 0 - arrayLoads[i, 5];
                    j++;
                }
                // Angles become radians as degrees / 360 * 2 * 3.1416, so 90 gives 1.5708.
                for (int k = 0; k < rowUF; k++)
                {
                    // A point load steps q by -value*sin(angle) and Force by -value*cos(angle) at
                    // its station index and every station after it; with begin 0 both arrays stay
                    // unchanged. Example: value 5 at angle 90 lowers q by 5 from that station on
                    // and moves Force by about 0.
                    if ((arrayLoadElement[k, 1] == 1) && (arrayLoadElement[k, 0] == (i + 1)))
                    {
                        int begin = Convert.ToInt32(arrayLoadElement[k, 3]*100);
                        for(j=begin;j<101;j++)
                        {
                            if(begin!=0)
                            {
                                q[j] = q[j] - arrayLoadElement[k, 2] * Math.Sin((arrayLoadElement[k, 5] / 360) * 2 * 3.1416);
                                Force[j] = Force[j] - arrayLoadElement[k, 2] * Math.Cos((arrayLoadElement[k, 5] / 360) * 2 * 3.1416);
                            
                            }
                            else
                            {
                                q[j] = q[j];
                                Force[j] = Force[j];
                            }
                
                        }
                    }
                    // Inside [begin, final) the change grows with flag, the number of stations
                    // passed, times 1/100 of PF column 1, and beyond the end it holds the full
                    // covered total. Example: fractions 0.2 and 0.4 give begin 20 and final 41,
                    // flag runs 0 to 20 inside, and stations 41 to 100 use flag - 1 = 20, i.e. 0.2
                    // of column 1.
                    if((arrayLoadElement[k,1]==3)&&(arrayLoadElement[k,0]==(i+1)))
                    {
                        int begin =Convert.ToInt32(arrayLoadElement[k,3]*100);
                        int final = Convert.ToInt32(arrayLoadElement[k, 4] * 100)+1;
                        int flag =0;
                        for(j=begin;j<final;j++)
                        {
                            q[j] = q[j] - arrayLoadElement[k, 2] * Math.Sin((arrayLoadElement[k, 5] / 360) * 2 * 3.1416) * flag/100.0 * arrayLoads[i, 1];
                            Force[j] = Force[j] - arrayLoadElement[k, 2] * Math.Cos((arrayLoadElement[k, 5] / 360) * 2 * 3.1416) * flag/100.0 * arrayLoads[i, 1];
                            flag = flag + 1;
                        }
                        for (j = final; j < 101; j++)
                        {
                            q[j] = q[j] - arrayLoadElement[k, 2] * Math.Sin((arrayLoadElement[k, 5] / 360) * 2 * 3.1416) * (flag - 1)/100.0 * arrayLoads[i, 1];
                            Force[j] = Force[j] - arrayLoadElement[k, 2] * Math.Cos((arrayLoadElement[k, 5] / 360) * 2 * 3.1416) * (flag - 1)/100.0 * arrayLoads[i, 1];
                        }
                    }

                    // Same ramp as type 3, but projected through the PF column 10 angle θ: q gains
                    // value*cos²θ and Force value*cosθ*sinθ per step. Example: θ 0 puts the whole
                    // value into q and nothing into Force.
                    if ((arrayLoadElement[k, 1] == 4) && (arrayLoadElement[k, 0] == (i + 1)))
                    {
                        int begin = Convert.ToInt32(arrayLoadElement[k, 3] * 100);
                        int final = Convert.ToInt32(arrayLoadElement[k, 4] * 100) + 1;
                        int flag = 0;
                        for (j = begin; j < final; j++)
                        {
                            q[j] = q[j] + arrayLoadElement[k, 2] * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * flag/100.0 * arrayLoads[i, 1];
                            Force[j] = Force[j] + arrayLoadElement[k, 2] * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * flag/100.0  * arrayLoads[i, 1];
                            flag = flag + 1;
                        }
                        for (j = final; j < 101; j++)
                        {
                            q[j] = q[j] + arrayLoadElement[k, 2] * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * (flag - 1)/100.0 * arrayLoads[i, 1];
                            Force[j] = Force[j] + arrayLoadElement[k, 2] * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * (flag - 1)/100.0  * arrayLoads[i, 1];
                        }

                    }
                    // As type 4, except that q gains value*sin²θ and Force loses value*cosθ*sinθ
                    // per step; θ 90 sends nearly the whole value to q.
                    if ((arrayLoadElement[k, 1] == 5) && (arrayLoadElement[k, 0] == (i + 1)))
                    {
                        int begin = Convert.ToInt32(arrayLoadElement[k, 3] * 100);
                        int final = Convert.ToInt32(arrayLoadElement[k, 4] * 100) + 1;
                        int flag = 0;
                        for (j = begin; j < final; j++)
                        {
                            q[j] = q[j] + arrayLoadElement[k, 2] * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * flag/100.0  * arrayLoads[i, 1];
                            Force[j] = Force[j] - arrayLoadElement[k, 2] * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * flag/100.0  * arrayLoads[i, 1];
                            flag = flag + 1;
                        }
                        for (j = final; j < 101; j++)
                        {
                            q[j] = q[j] + arrayLoadElement[k, 2] * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * (flag - 1)/100.0  * arrayLoads[i, 1];
                            Force[j] = Force[j] - arrayLoadElement[k, 2] * Math.Cos((arrayLoads[i, 10] / 360) * 2 * 3.1416) * Math.Sin((arrayLoads[i, 10] / 360) * 2 * 3.1416) * (flag - 1)/100.0  * arrayLoads[i, 1];
                        }

                    }
                    // Runs after each load row, so the last copy holds q with every load applied.
                    for (j = 0; j < 101; j++)
                    {
                        sum[j, 2] = q[j];
                    }
                }
                // Appends this element's 101 lines after the blocks of earlier PF rows.
                FileStream fs = new FileStream(pathLoadShear, FileMode.Append, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                for (j = 0; j < 101; j++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        sw.Write(sum[j, k]);
                        sw.Write(' ');
                    }
                    sw.WriteLine();
                }
                sw.Flush();
                sw.Close();
                fs.Close();
                // sumMoment copies sum so that its first two columns match, and the moment starts
                // at PF column 6 at every station.
                double[,] sumMoment = new double[101, 3];
                double[] df = new double[101];
                double[] tempMoment = new double[101];
                for (j = 0; j < 101; j++)
                {
                    sumMoment[j, 0] = sum[j, 0];
                    sumMoment[j, 1] = sum[j, 1];
                    sumMoment[j, 2] = sum[j, 2];
                    df[j] = 0.0;
                    tempMoment[j] = arrayLoads[i, 6];
                }
                // Trapezoidal integration of q: each step adds the mean of two neighbouring q
                // values times 1/100 of PF column 1. Example: q 2 then 4 with column 1 equal to 5
                // adds 3 / 100 * 5 = 0.15.
                j = 1;
                while (j < 101)
                {
                    df[j] = (q[j] + q[j - 1]) / 2.0/100.0 * arrayLoads[i, 1];
                    tempMoment[j] = tempMoment[j - 1] + df[j];
                    j++;
                }
                // Type 2 loads are added after the integration, from their station to the end, so
                // they show as a jump in the moment; at begin 0 they add nothing.
                for (int k = 0; k < rowUF; k++)
                {
                    if ((arrayLoadElement[k, 1] == 2) && (arrayLoadElement[k, 0] == (i + 1)))
                    {
                        int begin = Convert.ToInt32(arrayLoadElement[k, 3] * 100);
                        for(j=begin;j<101;j++)
                        {
                            if(begin!=0)
                            {
                                tempMoment[j] = tempMoment[j] + arrayLoadElement[k, 2];
                            }
                            else
                            {
                                tempMoment[j] = tempMoment[j];
                            }   
                        }
                   

                     }
                }
                for (j = 0; j < 101; j++)
                {
                    sumMoment[j, 2] = tempMoment[j];
                }
                FileStream fs1 = new FileStream(pathLoadMoment, FileMode.Append,
               FileAccess.Write);
                StreamWriter sw1 = new StreamWriter(fs1);
                for (j = 0; j < 101; j++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        sw1.Write(sumMoment[j, k]);
                        sw1.Write(' ');
                    }
                    sw1.WriteLine();
                }
                sw1.Flush();
                sw1.Close();
                fs1.Close();
                // Column 2 of sum is reused for Force, since the shear block has already been
                // written out.
                for (j = 0; j < 101; j++)
                {
                    sum[j, 2] = Force[j];
                }
                FileStream fs2 = new FileStream(pathLoadAxial, FileMode.Append, FileAccess.Write);
                StreamWriter sw2 = new StreamWriter(fs2);
                for (j = 0; j < 101; j++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        sw2.Write(sum[j, k]);
                        sw2.Write(' ');
                    }
                    sw2.WriteLine();
                }
                sw2.Flush();
                sw2.Close();
                fs2.Close();
            }
        }
        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, then lets Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the three controls, sets their positions and sizes, and wires the Click of
        /// button1 to button1_Click, which starts the calculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();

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
            // textBox1
            //
            this.textBox1.Location = new System.Drawing.Point(297, 107);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(241, 105);
            this.textBox1.TabIndex = 1;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(359, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";

            //
            // FormElse
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "FormElse";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
