/*
 * Holds one structural element between two points. It parses the element and point numbers plus a
 * 0/1 code per direction at each end, copies the points' screen coordinates, and derives drawing
 * geometry from them. The constructor must run getTransCoor before getThisAngel, because length
 * and angles come from end coordinates that calculateThisLength has already shifted by 20 px
 * wherever an end carries a bar symbol. drawElement then draws the member between the shifted ends
 * and places the end symbols at the unshifted points. It picks each symbol from the end's code
 * and, for bars, from where the other end lies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace StructureLab
{
    public class Element
 //对于每一个元素，构造一个Element对象
    {
        //对点的编号(元素）
        public int elementNo;
        //左节点编号
        public int leftPoint;
        //右节点编号
        public int rightPoint;
        //左端连接 x方向自由度离散值
        public int leftx;
        //左端连接 y方向自由度离散值
        public int lefty;
        //左端连接 扭正方向自由度离散值
        public int leftseta;
        //右端连接x方向自由度离散值
        public int rightx;
        //右端连接y方向自由度离散值
        public int righty;
        //右端连接扭正方向自由度离散值
        public int rightseta;

        //在屏幕上显示的坐标
        public int leftXCoorTrans;
        public int leftYCoorTrans;
        public int rightXCoorTrans;
        public int rightYCoorTrans;

        ////连接类型判定//
        //左端是否为网格上的点
        public bool leftIsGrid;
        //右端是否为网格上的点
        public bool rightIsGrid;
        //左端是否为空连接
        public bool leftIsJoint;
        //右端是否为空连接
        public bool rightIsJoint;
        //左端网格编号
        public int leftGridNo;
        //右端网格编号
        public int rightGridNo;

        //两个变换后的坐标
        public int leftXct;
        public int leftYct;
        public int rightXct;
        public int rightYct;
        public double length;
        //元素内力需要用
        //元素朝向：
        public int ElementAngle;
        public double sinSeta;
        public double cosSeta;
        public int VerticalAngel;//内力按竖杆旋转是的度数
        public int CrossAngle;//内力按横杆旋转时的度数

        /// <summary>
        /// All nine strings go through int.Parse, so a non-numeric or empty value throws
        /// FormatException and no object is produced.
        /// </summary>
        public Element(string elementNo, string leftPoint, string rightPoint,
                        string leftx, string lefty, string leftseta,
                        string rightx, string righty, string rightseta, Point leftPointp, Point rightPointp)
        {
            this.elementNo = int.Parse(elementNo);
            this.leftPoint = int.Parse(leftPoint);
            this.rightPoint = int.Parse(rightPoint);

            this.leftx = int.Parse(leftx);
            this.lefty = int.Parse(lefty);
            this.leftseta = int.Parse(leftseta);
            this.rightx = int.Parse(rightx);
            this.righty = int.Parse(righty);
            this.rightseta = int.Parse(rightseta);

            // The constructor leaves both grid flags false; drawConnection uses
            // drawElseJoint_graph only when a flag is true.
            leftIsGrid = false;
            rightIsGrid = false;
            leftGridNo = GridNo(this.leftx, this.lefty, this.leftseta);
            rightGridNo = GridNo(this.rightx, this.righty, this.rightseta);

            leftIsJoint = isJoint(leftGridNo);
            rightIsJoint = isJoint(rightGridNo);

            getTransCoor(leftPointp, rightPointp);
            getThisAngel();
        }

        public void getTransCoor(Point leftPointp, Point rightPointp)
        {
            leftXCoorTrans = leftPointp.xCoorTrans;
            leftYCoorTrans = leftPointp.yCoorTrans;
            rightXCoorTrans = rightPointp.xCoorTrans;
            rightYCoorTrans = rightPointp.yCoorTrans;

            leftXct = leftXCoorTrans;
            leftYct = leftYCoorTrans;
            rightXct = rightXCoorTrans;
            rightYct = rightYCoorTrans;

            // The shift must happen before length is computed, since length, and through it the
            // angles, are taken from the shifted ends rather than from the raw point positions.
            calculateThisLength();
            length = Math.Sqrt((leftXct - rightXct) * (leftXct - rightXct) + (leftYct - rightYct) * (leftYct - rightYct));
        }

        /// <summary>
        /// Code (1,1,0) maps to 0, which isJoint treats as a free joint; (1,1,1) maps to 1; every
        /// other combination maps to 2.
        /// </summary>
        public int GridNo(int xDis, int yDis,  int setaDis)
 //根据离散值计算网格编号，未防止冲突，进行了处理
        {
            if (xDis == 1 && yDis == 1 && setaDis == 0)
                return 0;//空连接 
            else if (xDis == 1 && yDis == 1 && setaDis == 1)
                return 1;
            else
                return 2;
        }

        public Boolean isJoint(int GridNumber)
        {
            if (GridNumber == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Moves only the Xct/Yct copies. At a bar end, the line end is moved 20 px toward the side
        /// the bar symbol is drawn on, so the member meets the symbol's outer bar.
        /// </summary>
        public void calculateThisLength()
        {
            //将长度算进
            if (leftx == 0 && lefty == 1 && leftseta == 1)
            {//对横杆进行进一步处理
                // The direction test uses the raw coordinates. The bar faces up when the other end
                // is at or above this one on screen (equal or smaller Y), so Y drops by 20 to
                // match drawCrossFreeUp_graph, which spans Y to Y-20.
                if (CrossUporDown(leftXCoorTrans, leftYCoorTrans, rightXCoorTrans, rightYCoorTrans))//cross向上
                    leftYct -= 20;
                else
                    leftYct += 20;
            }
            if (leftx == 1 && lefty == 0 && leftseta == 1)
            {
                // The same idea applies sideways: when the other end is at or to the left of this
                // one, X moves 20 px left, matching the symbol drawVerticalFreeLeft_graph draws
                // from X to X-20.
                if (VerticalLeftorRight(leftXCoorTrans, leftYCoorTrans, rightXCoorTrans, rightYCoorTrans))
                    leftXct -= 20;
                else
                    leftXct += 20;
            }

            if (rightx == 0 && righty == 1 && rightseta == 1)
            {
                if (CrossUporDown(rightXCoorTrans, rightYCoorTrans, leftXCoorTrans, leftYCoorTrans))
                    rightYct -= 20;
                else
                    rightYct += 20;
            }
            if (rightx == 1 && righty == 0 && rightseta == 1)
            {
                if (VerticalLeftorRight(rightXCoorTrans, rightYCoorTrans, leftXCoorTrans, leftYCoorTrans))
                    rightXct -= 20;
                else
                    rightXct += 20;
            }
        }

        public void drawElement(System.Drawing.Graphics g)
 //在画布上画元素，区分四种情况
 //leftPoint Y1 X1 , left is different from right   
 //rightPoint Y2 X2 will use point1's coordinates   
 //All the element (and connections) are aligned with this rule          
 //空连接连接(Joint) 
 //横梁上伸横杆(Cross , boards are free upwards) 
 //横梁上伸横杆(Cross , boards are free downwards)                       
 //竖杆右伸横杆(Vertical , boards are free leftwards)
 //竖杆左伸横杆(Vertical , boards are free rightwards)
        {
            string s = "(" + elementNo.ToString() + ")";
            // The member line joins the shifted ends, while the connection symbols below are
            // placed at the original point coordinates.
            g.DrawLine(new Pen(Color.Red, 2.0f), leftXct, leftYct, rightXct, rightYct);
            g.DrawString(s, new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, (leftXct + rightXct) / 2 - 8, (leftYct + rightYct) / 2 + 10);
            //左端连接
            drawConnection(leftx, lefty, leftseta, leftXCoorTrans, leftYCoorTrans, rightXCoorTrans, rightYCoorTrans, leftIsGrid, g);
            //右端连接
            drawConnection(rightx, righty, rightseta, rightXCoorTrans, rightYCoorTrans, leftXCoorTrans, leftYCoorTrans, rightIsGrid, g);
        }

        public void drawConnection(int xDis, int yDis, int setaDis, int leftX, int leftY, int rightX, int rightY, Boolean isGrid, System.Drawing.Graphics g)
        {

            // Only three code patterns draw anything; any other combination leaves that end
            // without a symbol.
            if (xDis == 1 && yDis == 1 && setaDis == 0)
            {//空连接
                if (isGrid)
                    drawElseJoint_graph(leftX, leftY, rightX, rightY, g);
                else
                    drawJoint_graph(leftX, leftY, g);
            }
            if (xDis == 0 && yDis == 1 && setaDis == 1)
            {//竖起的横杆
                if (CrossUporDown(leftX, leftY, rightX, rightY))//横杆向上
                    drawCrossFreeUp_graph(leftX, leftY, g);
                else//横杆向下
                    drawCrossFreeDown_graph(leftX, leftY, g);
            }
            if (xDis == 1 && yDis == 0 && setaDis == 1)
            {//横放的竖杆
                if (VerticalLeftorRight(leftX, leftY, rightX, rightY))//竖杆向左
                    drawVerticalFreeLeft_graph(leftX, leftY, g);
                else//竖杆向右边
                    drawVerticalFreeRight_graph(leftX, leftY, g);
            }
        }

        public void drawJoint_graph(int X, int Y, System.Drawing.Graphics g)
 //空连接连接
        {
            // A purple 8 px ring with a white 6 px fill gives a hollow marker centred on (X, Y).
            g.DrawEllipse(new Pen(Color.Purple, 1.0f), X - 4, Y - 4, 8, 8);
            g.FillEllipse(Brushes.White, X - 3, Y - 3, 6, 6);
        }

        public void drawCrossFreeUp_graph(int X, int Y, System.Drawing.Graphics g)
 //CrossFreeUp ---- CF
 //空间点最左边的坐标（X，Y）地址为center
 // (X-10,Y)           (X+10,Y)
 //     ooooooooooooooooo
 //
 // (X-10,Y-20)          (X+10,Y-20)
 //          ooooooooooooo

        {
            //画两根横线（分别制作）
            g.DrawLine(new Pen(Color.Purple, 2.0f), X - 10, Y, X + 10, Y);
            g.DrawLine(new Pen(Color.Purple, 2.0f), X - 10, Y - 20, X + 10, Y - 20);
            //画四个空心圆
            g.DrawEllipse(new Pen(Color.Purple, 1.0f), X - 9, Y - 8, 8, 8);
            g.DrawEllipse(new Pen(Color.Purple, 1.0f), X - 9, Y - 20, 8, 8);
            g.DrawEllipse(new Pen(Color.Purple, 1.0f), X + 1, Y - 8, 8, 8);
            g.DrawEllipse(new Pen(Color.Purple, 1.0f), X + 1, Y - 20, 8, 8);
            //画两个竖线
            g.DrawLine(new Pen(Color.Purple, 1.0f), X - 5, Y - 12, X - 5, Y - 8);
            g.DrawLine(new Pen(Color.Purple, 1.0f), X + 5, Y - 12, X + 5, Y - 8);
            //四个小圆
            g.FillEllipse(Brushes.White, X - 8, Y - 19, 6, 6);
            g.FillEllipse(Brushes.White, X - 8, Y - 7, 6, 6);
            g.FillEllipse(Brushes.White, X + 2, Y - 19, 6, 6);
            g.FillEllipse(Brushes.White, X + 2, Y - 7, 6, 6);
            
            
        }

        public void drawCrossFreeDown_graph(int X, int Y, System.Drawing.Graphics g)
 //Cross - Down 旋转180度
        {
            // RotateTransform turns about the canvas origin, so the point is passed pre-rotated.
            // Rotating by -180 maps (-X, -Y) back to (X, Y), and the symbol's Y-20 bar lands at
            // Y+20, below the point.
            g.RotateTransform(-180);
            drawCrossFreeUp_graph(-X, -Y, g);
            g.ResetTransform();
        }

        public void drawVerticalFreeLeft_graph(int X, int Y, System.Drawing.Graphics g)
 //Vertical free left
 //旋转-90度
        {
            g.RotateTransform(-90);
            // Under a -90 rotation, the local point (-Y, X) lands on (X, Y) and the symbol's
            // upward extent turns leftward, reaching X-20.
            drawCrossFreeUp_graph(-Y, X, g);
            g.ResetTransform();
        }

        public void drawVerticalFreeRight_graph(int X, int Y, System.Drawing.Graphics g)
 //vertival free rgiht
        {
            g.RotateTransform(90);
            // Under a 90 rotation, (Y, -X) lands on (X, Y) and the symbol extends rightward to
            // X+20.
            drawCrossFreeUp_graph(Y, -X, g);
            g.ResetTransform();
        }

        public void drawElseJoint_graph(int leftX, int leftY, int rightX, int rightY, System.Drawing.Graphics g)
  //else joint连接
        {
            //k表示左右两部分 
            double k = 4 / length;
            // k is the fraction of the element that covers 4 px, so the ring sits 4 px from this
            // end toward the other. For example, length 100 gives k = 0.04, and an end at (0,0)
            // with the other at (100,0) gives (4,0).
            double X = k * rightX + (1 - k) * leftX;
            double Y = k * rightY + (1 - k) * leftY;
            int X1 = Convert.ToInt32(Math.Round(X));
            int Y1 = Convert.ToInt32(Math.Round(Y));
            //连接点绘制
            drawJoint_graph(X1, Y1, g);
        }

        public Boolean CrossUporDown(int leftX, int leftY, int rightX, int rightY)
 //横杆自由段up or Down
 //left作为基准判断，up作为true， down作为false
        {
            // Screen Y grows downward, so true means the other end is level with or above this
            // one.
            if (rightY > leftY)
                return false;//向下
            else
                return true;
        }

        public Boolean VerticalLeftorRight(int leftX, int leftY, int rightX, int rightY)
        {
            if (rightX > leftX)
                return false;
            else
                return true;
        }

        public void getThisAngel()
        {
            // sinSeta is the x component and cosSeta the y component of the unit direction, so
            // ElementAngle is measured from screen-down toward the right: 0 down, 90 right, 180
            // up, 270 left. If both ends coincide the ratios are NaN, no branch matches, and all
            // three angles stay 0.
            sinSeta = (rightXct - leftXct) / length;
            cosSeta = (rightYct - leftYct) / length;
            if (sinSeta >= 0)
                ElementAngle = Convert.ToInt32(Math.Round(Math.Acos(cosSeta) * 180 / Math.PI));
            if (sinSeta < 0)
                ElementAngle = 360 - Convert.ToInt32(Math.Round(Math.Acos(cosSeta) * 180 / Math.PI));
            // The four tests put every nonzero direction into exactly one case. VerticalAngel is 0
            // when the other end is lower on screen (cos > 0) or straight left, and 180 otherwise.
            // CrossAngle is 90 for rightward (sin > 0) or straight down, and 270 otherwise.
            if (sinSeta >= 0 && cosSeta > 0)
            {
                VerticalAngel = 0;
                CrossAngle = 90;
            }
            if (sinSeta > 0 && cosSeta <= 0)
            {
                VerticalAngel = 180;
                CrossAngle = 90;
            }
            if (sinSeta <= 0 && cosSeta < 0)
            {
                VerticalAngel = 180;
                CrossAngle = 270;
            }
            if (sinSeta < 0 && cosSeta >= 0)
            {
                VerticalAngel = 0;
                CrossAngle = 270;
            }
        }
    }
}
