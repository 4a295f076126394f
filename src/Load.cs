/*
 * Holds one load placed on a structural element and draws it with GDI+. The constructor parses the
 * load's text fields, then getTransCoor runs a fixed chain of steps. It copies the element's end
 * points and length, then derives the direction ratios, element angle, load midpoint, covered
 * length with its projections, and the quadrant angles. The steps run in that order because each
 * later step reads fields the earlier ones set. drawLoad then picks a routine by load type, and
 * each routine translates and rotates the Graphics to the load position, draws a fixed glyph in
 * local coordinates and resets the transform.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace StructureLab
{
    /// <summary>
    /// Nearly every field is public and filled once by the constructor; leftPlace and toLeftPlace
    /// act as fractions along the element, used as interpolation weights between its two end
    /// points.
    /// </summary>
    public class Load
    {
        //用于模型数据分析的
        public int elementNo;
        public int loadType; //荷载类型，1代表集中力，2代表集中弯矩，i=3代表均布力沿杆件方向，i=4代表均布力横向，i=5代表均布力纵向
        /// <summary>
        /// Only printed in the label text; the size of the drawn glyph does not depend on it.
        /// </summary>
        public double loadValue;
        /// <summary>
        /// Start and end of the load as fractions of the element from its left end, e.g. 0.25 and
        /// 0.75 cover the middle half.
        /// </summary>
        public double leftPlace;
        public double toLeftPlace;
        public int leftXct;//左端点X坐标
        public int leftYct;//左端点Y坐标
        public int rightXct;//右端点X坐标
        public int rightYct;//右端点Y坐标
        public int loadMidX;//均布荷载中点的X坐标
        public int loadMidY;//均布荷载中点的Y坐标
        public int loadAngel;//荷载的方向角有正负
        public int inLoadAngel;//荷载的实际方向角
        public double length;//杆件的长度
        /// <summary>
        /// Covered length in the element's own units and its absolute horizontal and vertical
        /// projections; the Trans variants are the same values rounded to whole pixels for drawing.
        /// </summary>
        public double LoadLength;
        public double LoadLengthX;
        public double LoadLengthY;
        public int LoadLengthTrans;
        public int LoadLengthXTrans;
        public int LoadLengthYTrans;
        /// <summary>
        /// Hold (rightXct - leftXct) / length and (rightYct - leftYct) / length respectively; their
        /// signs pick the quadrant for every angle chosen below.
        /// </summary>
        public double sinSeta;
        public double cosSeta;
        /// <summary>
        /// Element direction in whole degrees, from 0 up to 360, set by getThisAngel.
        /// </summary>
        public int ElementAngle;
        public int VerticalAngel;//均布力为纵向时的角度
        public int CrossAngle;//均布力为横向时的角度
        /// <summary>
        /// Each text argument is parsed, so malformed text makes Parse throw; the angle is read as
        /// a double and rounded to a whole degree, so "30.6" gives 31. For types 4 and 5,
        /// inLoadAngel is offset using the cross or vertical angle and element angle read from
        /// thisElement, before this load's own getTransCoor runs.
        /// </summary>
        public Load(string elementNo,string loadType,string loadValue,string leftPlace,string toLeftPlace,string loadAngel,Element thisElement)
        {
            this.elementNo = int.Parse(elementNo);
            this.loadType = int.Parse(loadType);
            this.loadValue = double.Parse(loadValue);
            this.leftPlace = double.Parse(leftPlace);
            this.toLeftPlace = double.Parse(toLeftPlace);
            this.loadAngel =Convert.ToInt32(double.Parse(loadAngel));
            this.inLoadAngel = Convert.ToInt32(double.Parse(loadAngel));
            if (this.loadType == 4) this.inLoadAngel = Convert.ToInt32(double.Parse(loadAngel)) - thisElement.CrossAngle + thisElement.ElementAngle;
            if (this.loadType == 5) this.inLoadAngel = Convert.ToInt32(double.Parse(loadAngel)) - thisElement.VerticalAngel + thisElement.ElementAngle;
            // Must come last: it fills every geometry field that drawLoad relies on.
            this.getTransCoor(thisElement);
        }
        /// <summary>
        /// Example: ends (0,0) and (120,160) with length 200, left 0.25 and toLeft 0.75 give ratios
        /// 0.6 and 0.8, LoadLength 100, projections 60 and 80, and 100, 60 and 80 in pixels.
        /// </summary>
        public void getTransCoor(Element thisElement)
        {
            this.leftXct = thisElement.leftXct;
            this.leftYct = thisElement.leftYct;
            this.rightXct = thisElement.rightXct;
            this.rightYct = thisElement.rightYct;
            this.length = thisElement.length;
            // The int differences divided by the double length give fractional ratios; a zero
            // length yields infinite or NaN values.
            this.sinSeta = (this.rightXct - this.leftXct) / this.length;
            this.cosSeta = (this.rightYct -this.leftYct) / this.length;
            this.getThisAngel();
            this.getLoadMidCoor();
            this.LoadLength = (this.toLeftPlace - this.leftPlace) * this.length;
            this.LoadLengthTrans = Convert.ToInt32(Math.Round(this.LoadLength));
            this.LoadLengthX = Math.Abs(this.LoadLength * this.sinSeta);
            this.LoadLengthY = Math.Abs(this.LoadLength * this.cosSeta);
            this.LoadLengthXTrans = Convert.ToInt32(this.LoadLengthX);
            this.LoadLengthYTrans = Convert.ToInt32(this.LoadLengthY);
            this.getCrossAndVerticalAngel();
        }//计算标记位置的坐标
        /// <summary>
        /// acos of the dy ratio gives 0 to 180 degrees, and when dx is negative the result is
        /// mirrored to 360 minus it for a full-turn direction. Example: dx 100, dy 0 gives 90; dx
        /// -100, dy 0 gives 270; dx 0, dy 100 gives 0.
        /// </summary>
        public void getThisAngel()
        {
            if (this.sinSeta >= 0)
              this.ElementAngle = Convert.ToInt32(Math.Round(Math.Acos(this.cosSeta) * 180 / Math.PI));
            if (this.sinSeta < 0) 
              this.ElementAngle = 360 - Convert.ToInt32(Math.Round(Math.Acos(this.cosSeta) * 180 / Math.PI)); 
        }//计算杆件的旋转角度
        /// <summary>
        /// Interpolates between the two ends at the mid fraction of the load. Example: left 0.2 and
        /// toLeft 0.6 give 0.4, so ends (0,0) and (100,50) put the midpoint at (40,20).
        /// </summary>
        public void getLoadMidCoor()
        {
            double middleOfLoad = (this.leftPlace + this.toLeftPlace)/2;
            this.loadMidX = Convert.ToInt32(Math.Round(middleOfLoad * this.rightXct + (1-middleOfLoad) * this.leftXct));
            this.loadMidY = Convert.ToInt32(Math.Round(middleOfLoad * this.rightYct + (1-middleOfLoad) * this.leftYct));
        }//计算均布力中点的坐标
        /// <summary>
        /// Chosen by the signs of the two ratios: any direction of nonzero length hits exactly one
        /// branch, axis directions included. For example, dx 0 with dy positive takes the first
        /// branch (0, 90), and dx positive with dy 0 takes the second (180, 90). With NaN ratios no
        /// branch runs and both fields keep their earlier values.
        /// </summary>
        public void getCrossAndVerticalAngel()
        {
            if ((this.sinSeta >= 0) && (this.cosSeta > 0))
            {
                this.VerticalAngel = 0;
                this.CrossAngle = 90;
            }
            if ((this.sinSeta > 0) && (this.cosSeta <=0 ))
            {
                this.VerticalAngel = 180;
                this.CrossAngle = 90;               
            }
            if ((this.sinSeta <= 0) && (this.cosSeta < 0))
            {
                this.VerticalAngel = 180;
                this.CrossAngle = 270;
            }
            if ((this.sinSeta < 0) && (this.cosSeta >= 0))
            {
                this.VerticalAngel = 0;
                this.CrossAngle = 270;               
            }
        }//计算均布力纵向和横向时的角度
        /// <summary>
        /// Prints the value near the load midpoint with a per-type offset, then dispatches. Types 1
        /// to 3 use loadAngel, while 4 and 5 use inLoadAngel together with the cross or vertical
        /// quadrant angle and the horizontal or vertical projected length. Any other type draws
        /// nothing.
        /// </summary>
        public void drawLoad(Graphics g)
        {
            if (this.loadType == 1)//集中力
            {
                //加载力大小文本
                g.DrawString("F="+this.loadValue.ToString(), new Font("Times New Roman", 12), Brushes.Red, loadMidX - 17, loadMidY - 60);
                this.drawSingleForce(this.loadMidX,this.loadMidY,this.loadAngel,g);
            }
            if (this.loadType == 2)//集中弯矩
            {
                //加载力大小文本
                g.DrawString("M="+this.loadValue.ToString(), new Font("Times New Roman", 12), Brushes.Red, loadMidX - 17, loadMidY - 45);
                this.drawBendingMoment(this.loadMidX, this.loadMidY, this.loadAngel, g);
            }
            if (this.loadType == 3)//沿杆件方向的均布力
            {
                //加载力大小文本
                g.DrawString("q="+this.loadValue.ToString(), new Font("Times New Roman", 12), Brushes.Red, loadMidX - 60, loadMidY - 45);
                this.drawUniformForceAlongElement(this.loadMidX, this.loadMidY, this.ElementAngle, this.loadAngel,
                    this.LoadLength, this.LoadLengthTrans, g);
            }
            if (this.loadType == 4)//横向均布力
            {
                //加载力大小文本
                g.DrawString("q="+this.loadValue.ToString(), new Font("Times New Roman", 12), Brushes.Red, loadMidX - 10, loadMidY - 45);
                this.drawUniformForceCross(this.CrossAngle, this.inLoadAngel, this.LoadLengthX, this.LoadLengthXTrans, g);
            }
            if (this.loadType == 5)//纵向均布力
            {
                //加载力大小文本
                g.DrawString("q="+this.loadValue.ToString(), new Font("Times New Roman", 12), Brushes.Red, loadMidX - 45, loadMidY - 10);
                this.drawUniformForceVertical(this.VerticalAngel, this.inLoadAngel, 
                    this.LoadLengthY, this.LoadLengthYTrans, g);
            }
        }//绘制力荷载的总函数
        /// <summary>
        /// Arrow in local coordinates pointing down at (X, Y): a 37-pixel shaft stopping 3 pixels
        /// short of the point, plus two head strokes reaching back to 15 pixels above the tip.
        /// </summary>
        public void drawSingleForce_graph(int X, int Y, Graphics g)
        {
            g.DrawLine(new Pen(Color.DarkSlateGray, 2), X, Y - 3, X, Y - 40);
            g.DrawLine(new Pen(Color.DarkSlateGray, 2), X, Y - 3, X + 4, Y - 18);
            g.DrawLine(new Pen(Color.DarkSlateGray, 2), X, Y - 3, X - 4, Y - 18);
        }
        /// <summary>
        /// Moves the origin to the load point and rotates by the negated sum of ElementAngle (the
        /// field, not a parameter) and the load angle, turning the downward arrow with the element.
        /// ResetTransform also clears any transform the caller had set on g.
        /// </summary>
        public void drawSingleForce(int X, int Y, int loadAngel, Graphics g)
        {
            g.TranslateTransform(X, Y);
            g.RotateTransform(-this.ElementAngle - loadAngel);
            this.drawSingleForce_graph(0, 0, g);
            g.ResetTransform();
        }//绘制集中力
        /// <summary>
        /// Arc of radius 18 around (X, Y) starting at -30 degrees and sweeping -120; the strokes
        /// meeting at (X-15, Y-9), near the end of the arc, form its arrowhead, and the line from
        /// the centre reaches the start of the arc.
        /// </summary>
        public void drawBendingMoment_graph(int X, int Y, Graphics g)
        {
            g.DrawArc(new Pen(Color.DarkSlateGray, 2), X - 18, Y - 18, 36, 36, -30, -120);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X,Y,X+15,Y-9);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X - 15, Y - 9, X - 8, Y - 12);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X - 15, Y - 9, X - 14, Y - 19);
        }
        /// <summary>
        /// loadAngel works only as a sign here: 1 draws the glyph as is, -1 mirrors it about the
        /// vertical through (X, Y) to reverse the turning sense, and any other value draws nothing.
        /// </summary>
        public void drawBendingMoment(int X, int Y, int loadAngel, Graphics g)
        {
            if (loadAngel == 1) this.drawBendingMoment_graph(X,Y,g);
            if (loadAngel == -1)
            {
                g.TranslateTransform(X, Y);
                g.ScaleTransform(-1, 1);
                this.drawBendingMoment_graph(0, 0, g);
                g.ResetTransform();
            }
        }//绘制集中弯矩
        /// <summary>
        /// Smaller arrow for distributed loads, with a 20-pixel shaft whose top at Y-23 is joined
        /// by the line in drawUniformForce.
        /// </summary>
        public void drawUniformForce_graph(int X, int Y, Graphics g)
        {
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X, Y - 3, X, Y - 23);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X, Y - 3, X + 2, Y - 10);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X, Y - 3, X - 2, Y - 10);
        }
        /// <summary>
        /// Draws arrows at both ends of a span LoadLengthTrans wide centred on X, interior arrows
        /// every 9 pixels and a top line joining them. Example: LoadLength 100 gives num 11, end
        /// arrows at -50 and 50, and interior ones from -41 to 40. The integer halving drops a
        /// pixel for odd widths.
        /// </summary>
        public void drawUniformForce(int X, int Y, double LoadLength, int LoadLengthTrans, Graphics g)
        {
            this.drawUniformForce_graph(X - LoadLengthTrans / 2, Y, g);
            this.drawUniformForce_graph(X + LoadLengthTrans / 2, Y, g);
            int num = Convert.ToInt32(Math.Round(LoadLength / 9));
            for (int i = 1; i < num; i++)
                this.drawUniformForce_graph(X - LoadLengthTrans / 2 + 9 * i, Y, g);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1), X - LoadLengthTrans / 2, Y - 23,
                X + LoadLengthTrans / 2, Y - 23);
        }//绘制均布力
        /// <summary>
        /// The span is rotated about the load midpoint by the element angle plus the load angle,
        /// negated as in drawSingleForce.
        /// </summary>
        public void drawUniformForceAlongElement(int X, int Y, int elementAngel, int loadAngel,
            double LoadLength, int LoadLengthTrans, Graphics g)
        {
            g.TranslateTransform(X, Y);
            g.RotateTransform(-elementAngel - loadAngel);
            this.drawUniformForce(0, 0, LoadLength, LoadLengthTrans, g);
            g.ResetTransform();
        }//绘制沿杆件方向的均布力
        /// <summary>
        /// The origin sits 13 pixels beside the X of the element's left end, on the side chosen by
        /// the sign of dx, at the Y of the load midpoint; the 13 passed to drawUniformForce then
        /// shifts the glyph within the rotated frame.
        /// </summary>
        public void drawUniformForceVertical(int elementAngel, int loadAngel,
            double LoadLength, int LoadLengthTrans, Graphics g)
        {
            int X;
            int Y=this.loadMidY;
            if (this.sinSeta >= 0) X = this.leftXct - 13;
            else X = this.leftXct + 13;
            g.TranslateTransform(X, Y);
            g.RotateTransform(-elementAngel - loadAngel);
            this.drawUniformForce(0,13, LoadLength, LoadLengthTrans, g);
            g.ResetTransform();
        }//绘制纵向均布力
        /// <summary>
        /// Counterpart of the vertical case: X is the load midpoint, and Y is 13 pixels above or
        /// below the left end depending on the sign of dy.
        /// </summary>
        public void drawUniformForceCross(int elementAngel,int loadAngel,
            double LoadLength,int LoadLengthTrans,Graphics g)
        {
            int X = this.loadMidX;
            int Y;
            if (this.cosSeta >= 0) Y = this.leftYct - 13;
            else Y = this.leftYct + 13;
            g.TranslateTransform(X, Y);
            g.RotateTransform(-elementAngel - loadAngel);
            this.drawUniformForce(0, 13, LoadLength, LoadLengthTrans, g);
            g.ResetTransform();
        }//绘制横向均布力
    }
}
