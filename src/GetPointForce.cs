/*
 * Reads the values on either side of a point along one element from sampled Moment, Shear and Push
 * curves. The point arrives as text: a fraction such as 1/3, a decimal such as 0.5, or exactly 0
 * or 1. It is validated, converted to a value from 0 to 1, and turned into a sample index in 1%
 * steps. The element's entry is found by number, and the neighbouring samples are rounded to four
 * places into the six public result fields. Invalid input shows a message and leaves those fields
 * at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace StructureLab
{
    public class GetPointForce
    {
        private int elementNo;
        /// <summary>
        /// Fraction of the element length, from 0 to 1, once accepted.
        /// </summary>
        private double leftPlace;
        public double leftMoment;
        public double leftShear;
        public double leftPush;
        public double rightMoment;
        public double rightShear;
        public double rightPush;
        public List<DrawInterForce> Moment = new List<DrawInterForce>();
        public List<DrawInterForce> Shear = new List<DrawInterForce>();
        public List<DrawInterForce> Push = new List<DrawInterForce>();

        /// <summary>
        /// All the work happens in the constructor. On bad text or an out-of-range value it returns
        /// early, so the lists are not stored and no result is computed.
        /// </summary>
        public GetPointForce(int elementNo, string leftPlace, List<DrawInterForce> Moment, List<DrawInterForce> Shear, List<DrawInterForce> Push)
        {
            this.elementNo = elementNo;
            // Validation comes before conversion, so the Parse calls in transferToNum never see
            // malformed text.
            if (!isCorrect(leftPlace))
            {
                MessageBox.Show("荷载距离输入格式错误！");
                return;
            }
            else if (transferToNum(leftPlace) < 0 || transferToNum(leftPlace) > 1)
            {
                MessageBox.Show("输入不超过杆长！");
                return;
            }
            else
            {
                this.leftPlace = transferToNum(leftPlace);
                this.Moment = Moment;
                this.Shear = Shear;
                this.Push = Push;
                getPointForce();
            }
        }

        /// <summary>
        /// The text must have one of the shapes below and its parts must be numbers.
        /// </summary>
        public bool isCorrect(string value)  //判断荷载距离输入是否正确，允许形式为a/b、xx.x、0或1，其余均为非法
        {
            // Examples: 1/4 and 0.5 pass; 1/0, .5, 5. and 2 fail, the last because a whole number
            // other than 0 or 1 matches no accepted shape.
            if (value.Contains('/'))
            {
                string[] a = value.Split('/');
                double a1, b1;
                if (a[0] != "" && a[1] != "" && double.TryParse(a[0], out a1) && double.TryParse(a[1], out b1))
                {
                    // A zero denominator, however written, is rejected.
                    if (b1 == 0)
                        return false;
                    return true;
                }
                else
                    return false;
            }
            else if (value.Contains('.'))
            {
                string[] a = value.Split('.');
                double v;
                if (a[0] != "" && a[1] != "" && double.TryParse(value, out v))
                    return true;
                else
                    return false;
            }
            else if (value == "0" || value == "1")
                return true;
            return false;
        }

        public double transferToNum(string value) //将各种形式的均布荷载距离输入转化为double类型以便之后计算
        {
            if (value.Contains('/'))
            {
                string[] a = value.Split('/');
                double a1 = double.Parse(a[0]);
                double b1 = double.Parse(a[1]);
                // Fractions are rounded to three places but decimals are not: 1/3 gives 0.333,
                // while 0.3333 stays as typed.
                return Math.Round(a1 / b1, 3);
            }
            else
                return (double.Parse(value));
        }

        public void getPointForce()  //获取某一单元特定位置两侧相邻点的剪力、弯矩和轴力
        {
            // Converts the fraction to an index in 1% steps: 0.333 gives 33.3, which rounds to 33.
            int p = Convert.ToInt32(Math.Round(leftPlace / 0.01));
            // At the start there is no earlier sample, so the point's own sample gives the left
            // values and the next sample gives the right ones.
            if (p == 0)
            {
                leftMoment = Math.Round(Moment[getForceListNo(elementNo)].interForce[p], 4);
                leftShear = Math.Round(Shear[getForceListNo(elementNo)].interForce[p], 4);
                leftPush = Math.Round(Push[getForceListNo(elementNo)].interForce[p], 4);

                rightMoment = Math.Round(Moment[getForceListNo(elementNo)].interForce[p + 1], 4);
                rightShear = Math.Round(Shear[getForceListNo(elementNo)].interForce[p + 1], 4);
                rightPush = Math.Round(Push[getForceListNo(elementNo)].interForce[p + 1], 4);
            }
            else if (p == 100)
            {
                leftMoment = Math.Round(Moment[getForceListNo(elementNo)].interForce[p - 1], 4);
                leftShear = Math.Round(Shear[getForceListNo(elementNo)].interForce[p - 1], 4);
                leftPush = Math.Round(Push[getForceListNo(elementNo)].interForce[p - 1], 4);

                rightMoment = Math.Round(Moment[getForceListNo(elementNo)].interForce[p], 4);
                rightShear = Math.Round(Shear[getForceListNo(elementNo)].interForce[p], 4);
                rightPush = Math.Round(Push[getForceListNo(elementNo)].interForce[p], 4);
            }
            else
            {
                leftMoment = Math.Round(Moment[getForceListNo(elementNo)].interForce[p - 1], 4);
                leftShear = Math.Round(Shear[getForceListNo(elementNo)].interForce[p - 1], 4);
                leftPush = Math.Round(Push[getForceListNo(elementNo)].interForce[p - 1], 4);

                rightMoment = Math.Round(Moment[getForceListNo(elementNo)].interForce[p + 1], 4);
                rightShear = Math.Round(Shear[getForceListNo(elementNo)].interForce[p + 1], 4);
                rightPush = Math.Round(Push[getForceListNo(elementNo)].interForce[p + 1], 4);
            }
        }
        /// <summary>
        /// Returns the position of the element's entry in Moment, which is also used to index Shear
        /// and Push, so all three lists must hold elements in the same order. The scan assumes the
        /// number is present; without a match it runs past the end and the indexer throws.
        /// </summary>
        private int getForceListNo(int elementNo)
        {
            int i = 0;
            while (elementNo != Moment[i].elementNo) i++;
            return i;
        }
    }
}
