/*
 * Holds one structural node's number and coordinates in metres, converts them to a pixel position
 * in a panel, and draws the node there. The caller supplies a model centre and a pixels-per-metre
 * scale, of the kind ScalePoint computes, to getxCoorTransAndyCoorTrans. That call must come
 * before drawPoint, because drawing reads only the stored pixel position. hasGrid and hasJoint are
 * flags that isNewPaint combines.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace StructureLab
{
    public class Point
    {
        public int pointNo;//存储节点编号
        public double xcoor;//节点坐标X，以米（m）为单位
        public double ycoor;//节点坐标Y，以米（m）为单位
        public double deltaX;//结构节点到中心坐标点在坐标系下的横向距离
        public double deltaY;//结构节点到中心坐标点在坐标系下的纵向距离

        /*当结构被同比扩大缩小时，节点坐标在坐标系中的位置也会变化
        当前点（而非中心点）到前点的距离与缩放系数的乘积*/
        public int xCoorTrans;//节点坐标(在屏幕区域）
        public int yCoorTrans;

        //记录该点是否被添加坐标纸和添加节点，只有两个特征值都不为零，该点才会被重绘
        public int hasGrid;
        public int hasJoint;

        /// <summary>
        /// int.Parse and double.Parse throw FormatException when the text is not a number, so
        /// callers must pass checked strings.
        /// </summary>
        public Point(string pointNo, string xcoor, string ycoor, Panel p)
        {
            this.pointNo = int.Parse(pointNo);
            this.xcoor = double.Parse(xcoor);
            this.ycoor = double.Parse(ycoor);

            //对不为构件所用的节点特征值定为零
            hasGrid = 0;
            hasJoint = 0;
        }
        public void getxCoorTransAndyCoorTrans(double centreX, double centreY, double percentage, Panel p)
        {
            deltaX = this.xcoor - centreX;
            deltaY = this.ycoor - centreY;

            int panelCentreX = p.ClientSize.Width / 2;
            int panelCentreY = p.ClientSize.Height / 2;

            // Screen y grows downward, so the y offset is subtracted. Example: in a 400×300 panel
            // with centre (5,5), point (7,6) and scale 50, the pixel position is x = 200 + 100 =
            // 300 and y = 150 − 50 = 100.
            this.xCoorTrans = panelCentreX + Convert.ToInt32(deltaX * percentage);
            this.yCoorTrans = panelCentreY - Convert.ToInt32(deltaY * percentage);
        }
        public void drawPoint(Graphics g)
        {
            // The dot is 4 pixels wide and centred on the pixel position; the label sits below and
            // to the left of it.
            g.FillEllipse(Brushes.Blue, this.xCoorTrans - 2, this.yCoorTrans - 2, 4, 4);
            using (Font font = new Font("Times New Roman", 10, FontStyle.Bold))
                g.DrawString(pointNo.ToString(), font, Brushes.Blue, this.xCoorTrans - 25, this.yCoorTrans + 5);
        }
        /// <summary>
        /// Returns true only when both flags are positive; zero or negative values count as unset.
        /// </summary>
        public bool isNewPaint()
        {
            if (this.hasGrid > 0 && this.hasJoint > 0)
                return true;
            else
                return false;
        }
    }
}
