/*
 * Draws an internal-force diagram beside one element. The constructor rounds each force sample for
 * its label, scales it into a pixel offset, copies the element's adjusted end coordinates and
 * angle, and chooses which samples to label. drawForce reads all of that state, draws the curve
 * and hatch lines in a frame aligned with the member, and writes upright values at the chosen
 * samples.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace StructureLab
{
    public class DrawInterForce
    {
        //（好多需要的参数）
        public int elementNo;
        public int leftXct;
        public int leftYct;
        public int rightXct;
        public int rightYct;
        public int length;
        public double sinSeta;
        public double cosSeta;
        public int ElementAngle;//元素的朝向

        public List<double> interForce = new List<double>();//每个点的受力
        public double percentage;//比例系数
        public List<double> transFerForce = new List<double>();//现在的数据
        public List<int> intInterForce = new List<int>();//转变成的int数组
        /// <summary>
        /// Sample indices that get a value label: always the first and last, plus slope changes and
        /// sharp kinks. The list is not sorted, and an index can appear more than once.
        /// </summary>
        public List<int> extreNo = new List<int>();
        public DrawInterForce(int elementNo, List<double> thisInterForce, double percentage, Element thisElement)
        {
            this.elementNo = elementNo;
            this.percentage = percentage;
            this.interForce = thisInterForce;
            for (int i = 0; i < thisInterForce.Count; ++i)
            {
                transFerForce.Add(Math.Round(thisInterForce[i], 3));
                // Offsets are negated, so a positive force is drawn on the negative local x side;
                // for example 2.5 with percentage 10 gives -25 px. Any force smaller than 1e-4 in
                // size becomes 0.
                if (Math.Abs(thisInterForce[i]) < 1.0e-4)
                    intInterForce.Add(0);
                else
                    intInterForce.Add(-Convert.ToInt32(thisInterForce[i] * percentage));
            }
            getTransCoor(thisElement);
            getExtreIndex();
        }

        public void getTransCoor(Element thisElement)
        {
            leftXct = thisElement.leftXct;
            leftYct = thisElement.leftYct;
            rightXct = thisElement.rightXct;
            rightYct = thisElement.rightYct;
            length = Convert.ToInt32(thisElement.length);
            // sinSeta holds the x component and cosSeta the y component of the unit vector from
            // the left end to the right end, the same way Element.getThisAngel computes them.
            sinSeta = (thisElement.rightXct - thisElement.leftXct) / thisElement.length;
            cosSeta = (thisElement.rightYct - thisElement.leftYct) / thisElement.length;
            getThisAngel();
        }

        public void getThisAngel()
        {
            if (sinSeta >= 0)
                ElementAngle = Convert.ToInt32(Math.Round(Math.Acos(cosSeta) * 180 / Math.PI));
            if (sinSeta < 0)
                ElementAngle = 360 - Convert.ToInt32(Math.Round(Math.Acos(cosSeta) * 180 / Math.PI));
        }

        /// <summary>
        /// A slope sign change, or a switch between flat and sloped, marks the sample between the
        /// two differences. For example, [0,1,2,1,1] gives flags [1,1,-1,0] and adds 2 and 3, so
        /// with both ends the result is [0,2,3,4].
        /// </summary>
        public void getExtreIndex()
        {
            extreNo.Add(0);
            List<int> flag = new List<int>();
            for (int i = 1; i < interForce.Count; ++i)
            {
                if (interForce[i] - interForce[i - 1] > 0)
                    flag.Add(1);
                else if (interForce[i] - interForce[i - 1] < 0)
                    flag.Add(-1);
                else
                    flag.Add(0);
            }
            for (int i = 0; i < flag.Count - 1; ++i)
            {
                if (flag[i] * flag[i + 1] < 0)
                    extreNo.Add(i + 1);
                else if (flag[i] == 0 && flag[i + 1] != 0)
                    extreNo.Add(i + 1);
                else if (flag[i] != 0 && flag[i + 1] == 0)
                    extreNo.Add(i + 1);
            }
            // A sample also counts as a kink when both neighbouring steps are at least 0.1 and one
            // is ten or more times the other.
            for (int i = 1; i < interForce.Count - 1; ++i)
            {
                if (Math.Abs(interForce[i] - interForce[i - 1]) >= 0.1 && Math.Abs(interForce[i + 1] - interForce[i]) >= 0.1)
                    if (Math.Abs((interForce[i + 1] - interForce[i]) / (interForce[i] - interForce[i - 1])) >= 10 || Math.Abs((interForce[i + 1] - interForce[i]) / (interForce[i] - interForce[i - 1])) <= 0.1)
                        extreNo.Add(i);
            }
            extreNo.Add(interForce.Count - 1);
        }

        public void drawForce(Graphics g)
        {
            Pen pen1 = new Pen(Color.DarkSlateGray, 1.0f);
            Font font1 = new Font("Times New Roman", 9.0f);
            // After translating to the left end and rotating by -ElementAngle, local +y points
            // along the element toward the right end and local x is the offset across it.
            g.TranslateTransform(leftXct, leftYct);
            g.RotateTransform(-ElementAngle);
            // Sample i sits at i/100 of the length, so the curve assumes 101 samples; the hatch
            // loop below reads index 100 and needs at least that many.
            for (int i = 0; i < intInterForce.Count - 1; ++i)
                g.DrawLine(pen1, intInterForce[i], Convert.ToInt32(0.01 * i * length), intInterForce[i + 1], Convert.ToInt32(0.01 * (i + 1) * length));

            for (int i = 0; i < 11; ++i)
                g.DrawLine(pen1, intInterForce[10 * i], Convert.ToInt32(0.1 * i * length), 0, Convert.ToInt32(0.1 * i * length));

            for (int i = 0; i < extreNo.Count; ++i)
            {
                if (transFerForce[extreNo[i]] == 0)
                    continue;
                string s = transFerForce[extreNo[i]].ToString();
                SizeF size1 = g.MeasureString(s, font1);
                // The label centre is pushed 4 px plus half the text width past the curve, on the
                // side the curve lies. For example, offset 30 and width 20 put it at x = 44.
                if (intInterForce[extreNo[i]] >= 0)
                    g.TranslateTransform(intInterForce[extreNo[i]] + 4 + size1.Width / 2, Convert.ToInt32(extreNo[i] * 0.01 * length));
                else
                    g.TranslateTransform(intInterForce[extreNo[i]] - 4 - size1.Width / 2, Convert.ToInt32(extreNo[i] * 0.01 * length));
                g.RotateTransform(ElementAngle);
                g.DrawString(s, font1, Brushes.Navy, -size1.Width / 2, -size1.Height / 2);
                // Clearing the transform after each label and rebuilding the base one keeps the
                // per-label shift and counter-rotation from piling up.
                g.ResetTransform();
                g.TranslateTransform(leftXct, leftYct);
                g.RotateTransform(-ElementAngle);

            }
            g.ResetTransform();
            pen1.Dispose();
            font1.Dispose();
        }
    }
}
