/*
 * Holds one support parsed from text fields and draws its symbol at the node's screen position.
 * The constructor parses the fields, derives hasJoint from the type and copies the screen
 * coordinates, and drawSupport then picks a draw method by supportType. Each draw method paints a
 * green dashed copy of the symbol shifted 40 px by coordinate sign, a dashed line back to the
 * node, and a solid gold symbol at the node. The *_graph methods hold the raw shapes.
 */
using System.Drawing;
using System.Windows.Forms;


namespace StructureLab
{
    public class Support
    {
        public int pointNo;
        /// <summary>
        /// Codes 1 to 6 select a symbol in drawSupport; any other value draws nothing.
        /// </summary>
        public int supportType;
        /// <summary>
        /// Only the signs of xCoor, yCoor and setaCoor affect drawing, setting which way the dashed
        /// copy is shifted or tilted.
        /// </summary>
        public double xCoor;
        public double yCoor;
        public double setaCoor;
        public int xCoorTrans;
        public int yCoorTrans;
        /// <summary>
        /// Starts false; when set to true, types 1 to 3 are drawn 4 px off the node through the
        /// drawElse methods.
        /// </summary>
        public bool isGrid;
        public bool hasJoint;

        public Support(string pointNo,string supportType,string xCoor,string yCoor,string setaCoor, Point p)
        {
            // int.Parse and double.Parse throw FormatException on non-numeric text, so one bad
            // field fails the whole construction.
            this.pointNo = int.Parse(pointNo);
            this.supportType = int.Parse(supportType);
            this.xCoor = double.Parse(xCoor);
            this.yCoor = double.Parse(yCoor);
            this.setaCoor = double.Parse(setaCoor);
            this.isGrid = false;
            
            //如果类型为支杆或铰接支座，则表明该点上存在一个铰。
            this.hasJoint = thisHasJoint();
            getTransCoor(p);
            
        }
        //得到点的长度变换
        public void getTransCoor(Point p)
        {
            //将绘图区域点的坐标转换为绘图图像中的坐标
            this.xCoorTrans = p.xCoorTrans;
            this.yCoorTrans = p.yCoorTrans;
        }
        //判断点上是否有铰
        public bool thisHasJoint()
        {
            // Types 4 to 6, and any unknown code, return false.
            if (supportType == 1 || supportType == 2 || supportType == 3)
                return true;
            return false;
        }
        //支座绘图输出
        public void drawSupport(System.Drawing.Graphics g)
        {
            // Only types 1 to 3 consult isGrid. The type codes don't overlap, so at most one
            // symbol is drawn.
            if(supportType == 1) //水平支杆
            {
                if(!isGrid)
                    this.drawVerticalSingleJoint(this.xCoorTrans, this.yCoorTrans, this.yCoor, g);
                else
                    this.drawElseVerticalSingleJoint(this.xCoorTrans, this.yCoorTrans, this.yCoor, g);
            }
            if(supportType == 2)//垂直支杆
            {
                if (!isGrid)
                    this.drawCrossSingleJoint(this.xCoorTrans, this.yCoorTrans, this.xCoor, g);
                else
                    this.drawElseCrossSingleJoint(this.xCoorTrans, this.yCoorTrans, this.xCoor, g);
            }
            if(supportType == 3)//双链杆支座
            {
                if (!isGrid)
                    this.drawFixedJoint(this.xCoorTrans, this.yCoorTrans, this.xCoor, this.yCoor, g);
                else
                    this.drawElseFixedJoint(this.xCoorTrans, this.yCoorTrans, this.xCoor, this.yCoor, g);
            }
            if (supportType == 4)//水平滑动支座
                this.drawVerticalJoint(this.xCoorTrans, this.yCoorTrans, this.yCoor, this.setaCoor, g);
            if (supportType == 5)//垂直滑动支座
                this.drawCrossJoint(this.xCoorTrans, this.yCoorTrans, this.xCoor, this.setaCoor, g);
            if (supportType == 6)//固定端支座
                this.drawFixed(this.xCoorTrans, this.yCoorTrans, this.xCoor, this.yCoor, this.setaCoor, g);
        }
        //返回输入变量的正负号
        public int getZhengFu(double Dis)
        {
            // For yCoor 2.5 this gives 1, for -0.3 it gives -1, and for 0 it gives no shift or
            // tilt, so the dashed copy lies under the solid one.
            if (Dis > 0)
                return 1;
            else if (Dis < 0)
                return -1;
            return 0;
        }
        //垂直单链杆的绘图输出
        public void VerticalSingleJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // The 8 px ellipse boxes put the hinge centres at (X, Y) and (X, Y + 20), and the link
            // runs between their edges, from Y + 4 to Y + 16.
            g.DrawEllipse(p1, X - 3 - 1, Y - 3 - 1, 8, 8); //上铰
            g.DrawEllipse(p1, X - 3 - 1, Y + 16, 8, 8); //下铰
            g.DrawLine(p1, X, Y + 4, X, Y + 16); //支杆
            g.DrawLine(p2, X - 14, Y + 20, X + 14, Y + 20); //支座表示
            g.DrawLine(p1, X - 14, Y + 27, X - 9, Y + 20);
            g.DrawLine(p1, X - 9, Y + 27, X - 4, Y + 20);
            g.DrawLine(p1, X - 4, Y + 27, X + 1, Y + 20);
            g.DrawLine(p1, X + 1, Y + 27, X + 6, Y + 20);
            g.DrawLine(p1, X + 6, Y + 27, X + 12, Y + 20);
            // The white fills come last so that they cover the line ends inside the circles and
            // leave the hinges hollow.
            g.FillEllipse(Brushes.White, X - 3, Y - 3, 6, 6);
            g.FillEllipse(Brushes.White, X - 3, Y + 17, 6, 6);
        }
        
        //水平单链杆的绘图输出
        public void CrossSingleJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // GDI+ prepends this rotation, so it acts before any caller translation. Under -90
            // degrees a local point (x, y) lands at (y, -x), so (-Y, X) maps back to (X, Y), and
            // the symbol, drawn downward in local space, points right.
            g.RotateTransform(-90f);
            this.VerticalSingleJoint_graph(-Y, X, p1, p2, g);
            // This also drops any transform the caller set, such as the shift in
            // drawCrossSingleJoint.
            g.ResetTransform();
        }
        //双链杆支座的绘图输出
        public void FixedJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // The lower hinges are centred at (X - 7, Y + 20) and (X + 7, Y + 20), and both links
            // start at the node.
            g.DrawEllipse(p1, X - 3 - 1, Y - 3 - 1, 8, 8); //1
            g.DrawEllipse(p1, X - 10 - 1, Y + 16, 8, 8); //2
            g.DrawEllipse(p1, X + 4 - 1, Y + 16, 8, 8);  //3
            g.DrawLine(p1, X, Y, X - 8, Y + 20);  //1-2
            g.DrawLine(p1, X, Y, X + 8, Y + 20);  //1-3
            g.DrawLine(p2, X - 14, Y + 20, X + 14, Y + 20); //支座表示
            g.DrawLine(p1, X - 14, Y + 27, X - 9, Y + 20);
            g.DrawLine(p1, X - 9, Y + 27, X - 4, Y + 20);
            g.DrawLine(p1, X - 4, Y + 27, X + 1, Y + 20);
            g.DrawLine(p1, X + 1, Y + 27, X + 6, Y + 20);
            g.DrawLine(p1, X + 6, Y + 27, X + 12, Y + 20);
            g.FillEllipse(Brushes.White, X - 3, Y - 3, 6, 6);
            g.FillEllipse(Brushes.White, X - 10, Y + 17, 6, 6);
            g.FillEllipse(Brushes.White, X + 4, Y + 17, 6, 6);
        }
        //垂直滑动支座的绘图输出
        public void VerticalJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // The top bar passes through the node, and two parallel links with four hinges join it
            // to the base at Y + 20.
            g.DrawLine(p2, X - 14, Y, X + 14, Y);
            g.DrawEllipse(p1, X - 11, Y, 8, 8);        //1
            g.DrawEllipse(p1, X + 3, Y, 8, 8);        //1
            g.DrawEllipse(p1, X - 11, Y + 16, 8, 8);   //2
            g.DrawEllipse(p1, X + 3, Y + 16, 8, 8);   //2
            g.DrawLine(p1, X - 7, Y + 8, X - 7, Y + 16);  //1-2
            g.DrawLine(p1, X + 7, Y + 8, X + 7, Y + 16);  //1-2
            g.DrawLine(p2, X - 14, Y + 20, X + 14, Y + 20); //支座表示
            g.DrawLine(p1, X - 14, Y + 27, X - 9, Y + 20);
            g.DrawLine(p1, X - 9, Y + 27, X - 4, Y + 20);
            g.DrawLine(p1, X - 4, Y + 27, X + 1, Y + 20);
            g.DrawLine(p1, X + 1, Y + 27, X + 6, Y + 20);
            g.DrawLine(p1, X + 6, Y + 27, X + 12, Y + 20);
            g.FillEllipse(Brushes.White, X - 10,Y + 1, 6, 6);
            g.FillEllipse(Brushes.White, X + 4,Y + 1, 6, 6);
            g.FillEllipse(Brushes.White, X - 10, Y + 17, 6, 6);
            g.FillEllipse(Brushes.White, X + 4, Y + 17, 6, 6);
        }
        //水平滑动支座的绘图输出
        public void CrossJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            g.RotateTransform(-90f);
            this.VerticalJoint_graph(-Y, X, p1, p2, g);
            g.ResetTransform();
        }
        //固定端支座的绘图输出
        public void Fixed_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // A fixed end has no hinges, only a thick bar through the node with hatching 7 px
            // below it.
            g.DrawLine(p2, X - 14, Y, X + 14, Y);
            g.DrawLine(p1, X - 14, Y + 7, X - 9, Y);
            g.DrawLine(p1, X - 9, Y + 7, X - 4, Y);
            g.DrawLine(p1, X - 4, Y + 7, X + 1, Y);
            g.DrawLine(p1, X + 1, Y + 7, X + 6, Y);
            g.DrawLine(p1, X + 6, Y + 7, X + 12, Y);
        }
        //垂直单链杆支座显示
        public void drawVerticalSingleJoint(int X, int Y, double yDis, Graphics g)
        {
            Pen p1 = new Pen(Color.Green, 1f);
            p1.DashPattern = new float[] { 3f, 3f };
            Pen p2 = new Pen(Color.Green, 2f);
            // Screen y grows downward, so a positive yCoor shifts the copy up; for yDis 5 the
            // offset is -40.
            g.TranslateTransform(0, -1 * this.getZhengFu(yDis) * 40);
            this.VerticalSingleJoint_graph(X, Y, p1, p2, g);
            g.ResetTransform();
            // This is drawn after the reset so that the connector uses plain screen coordinates.
            g.DrawLine(p1, X, Y, X, Y - this.getZhengFu(yDis) * 40);

            Pen p3 = new Pen(Color.DarkGoldenrod, 1f);
            Pen p4 = new Pen(Color.DarkGoldenrod, 2f);
            this.VerticalSingleJoint_graph(X, Y, p3, p4, g);
        }
        //水平单链杆支座显示
        public void drawCrossSingleJoint(int X, int Y, double xDis, Graphics g)
        {
            Pen p1 = new Pen(Color.Green, 1f);
            p1.DashPattern = new float[] { 3f, 3f };
            Pen p2 = new Pen(Color.Green, 2f);
            g.TranslateTransform(this.getZhengFu(xDis) * 40, 0f);
            this.CrossSingleJoint_graph(X, Y, p1, p2, g);
            g.ResetTransform();
            g.DrawLine(p1, X, Y, X + this.getZhengFu(xDis) * 40, Y);
            Pen p3 = new Pen(Color.DarkGoldenrod, 1f);
            Pen p4 = new Pen(Color.DarkGoldenrod, 2f);
            this.CrossSingleJoint_graph(X, Y, p3, p4, g);
        }
        //双链杆支座显示
        public void drawFixedJoint(int X, int Y, double xDis, double yDis, Graphics g)
        {
            Pen p1 = new Pen(Color.Green, 1f);
            p1.DashPattern = new float[] { 3f, 3f };
            Pen p2 = new Pen(Color.Green, 2f);
            // Both signs apply here: xCoor 1 with yCoor -1 puts the copy 40 px right and 40 px
            // down.
            g.TranslateTransform(this.getZhengFu(xDis) * 40, -1 * this.getZhengFu(yDis) * 40);
            this.FixedJoint_graph(X, Y, p1, p2, g);
            g.ResetTransform();
            g.DrawLine(p1, X, Y, X + this.getZhengFu(xDis) * 40, Y - this.getZhengFu(yDis) * 40);
            Pen p3 = new Pen(Color.DarkGoldenrod, 1f);
            Pen p4 = new Pen(Color.DarkGoldenrod, 2f);
            this.FixedJoint_graph(X, Y, p3, p4, g);
        }

        //垂直滑动支座显示
        public void drawVerticalJoint(int X, int Y, double yDis, double setaDis, Graphics g)
        {
            Pen p1 = new Pen(Color.Green, 1f);
            p1.DashPattern = new float[] { 3f, 3f };
            Pen p2 = new Pen(Color.Green, 2f);
            // The origin moves to the shifted node and the symbol is drawn at (0, 0), so the tilt
            // turns it about that node.
            g.TranslateTransform(X, Y + -1 * this.getZhengFu(yDis) * 40);
            // A setaCoor of 0.1 gives -20 degrees, which appears counterclockwise on screen; a
            // negative value gives +20.
            g.RotateTransform(-1 * this.getZhengFu(setaDis) * 20);
            this.VerticalJoint_graph(0, 0, p1, p2, g);
            g.ResetTransform();
            g.DrawLine(p1, X, Y, X, Y - this.getZhengFu(yDis) * 40);
            Pen p3 = new Pen(Color.DarkGoldenrod, 1f);
            Pen p4 = new Pen(Color.DarkGoldenrod, 2f);
            this.VerticalJoint_graph(X, Y, p3, p4, g);
        }
        //水平滑动支座显示
        public void drawCrossJoint(int X, int Y, double xDis, double setaDis, Graphics g)
        {
            Pen p1 = new Pen(Color.Green, 1f);
            p1.DashPattern = new float[] { 3f, 3f };
            Pen p2 = new Pen(Color.Green, 2f);
            g.TranslateTransform(X + this.getZhengFu(xDis) * 40, Y);
            // Together with the -90 degrees inside CrossJoint_graph, a positive setaCoor turns the
            // copy -110 degrees in total.
            g.RotateTransform(-1 * this.getZhengFu(setaDis) * 20);
            this.CrossJoint_graph(0, 0, p1, p2, g);
            g.ResetTransform();
            g.DrawLine(p1, X, Y, X + this.getZhengFu(xDis) * 40, Y);
            Pen p3 = new Pen(Color.DarkGoldenrod, 1f);
            Pen p4 = new Pen(Color.DarkGoldenrod, 2f);
            this.CrossJoint_graph(X, Y, p3, p4, g);
        }
        //固定端支座显示
        public void drawFixed(int X, int Y, double xDis, double yDis, double setaDis, Graphics g)
        {
            Pen p1 = new Pen(Color.Green, 1f);
            p1.DashPattern = new float[] { 3f, 3f };
            Pen p2 = new Pen(Color.Green, 2f);
            // Only type 6 combines both shifts with the tilt.
            g.TranslateTransform(X + this.getZhengFu(xDis) * 40, Y - this.getZhengFu(yDis) * 40);
            g.RotateTransform(-1 * this.getZhengFu(setaDis) * 20);
            this.Fixed_graph(0, 0, p1, p2, g);
            g.ResetTransform();
            g.DrawLine(p1, X, Y, X + this.getZhengFu(xDis) * 40, Y - this.getZhengFu(yDis) * 40);
            Pen p3 = new Pen(Color.DarkGoldenrod, 1f);
            Pen p4 = new Pen(Color.DarkGoldenrod, 2f);
            this.Fixed_graph(X, Y, p3, p4, g);
        }

        //垂直单链杆支座偏移显示
        public void drawElseVerticalSingleJoint(int X, int Y, double yDis, Graphics g)
        {
            // These variants move the node 4 px before drawing, down here and right for the
            // horizontal link, and the shift and connector then start from that point.
            drawVerticalSingleJoint(X, Y + 4, yDis, g);
        }
        //水平单链杆支座偏移显示
        public void drawElseCrossSingleJoint(int X, int Y, double xDis, Graphics g)
        {
            drawCrossSingleJoint(X + 4, Y, xDis, g);
        }
        //双链杆支座偏移显示
        public void drawElseFixedJoint(int X, int Y, double xDis, double yDis, Graphics g)
        {
            drawFixedJoint(X, Y + 4, xDis, yDis, g);
        }

    }


}
