/*
 * Dialog that defines one load on a structural element and hands it back as a text record. The
 * user picks an element number, load type, magnitude, start and end positions as fractions of the
 * element length, and an angle or moment sign; changing the type resets these inputs to defaults
 * for that type. Preview checks the positions and angle, then draws the load on a fixed sample
 * element: getElementInfo fills the shared midpoint, length and angle fields, and drawLoad and its
 * helpers read them. Confirm repeats those checks, also checks the magnitude, raises
 * setFormTextValue with a comma-separated line and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


using System.Windows.Forms;
using System.Linq;
using System.Drawing.Drawing2D;

namespace StructureLab
{
    public partial class LoadForm : Form
    {
        /// <summary>
        /// Pixel position of the loaded span's midpoint, set by getLoadMidCoor; the draw methods
        /// read it, so getElementInfo must run before drawLoad.
        /// </summary>
        public int loadMidX;  //线段中点坐标
        public int loadMidY;
        /// <summary>
        /// Pixel length of the sample element between the fixed end points below.
        /// </summary>
        public Double length;//线段长度
        /// <summary>
        /// LoadLength is the loaded span in pixels; the X and Y fields are its absolute horizontal
        /// and vertical projections, used by types 4 and 5.
        /// </summary>
        public double LoadLength;//荷载长度
        public double LoadLengthX;
        public double LoadLengthY;
        /// <summary>
        /// Rounded copies of the lengths above, used as pixel widths when drawing.
        /// </summary>
        public int LoadLengthTrans;//荷载长度 线段长度与像素长度的换算关系
        public int LoadLengthXTrans;
        public int LoadLengthYTrans;

        /// <summary>
        /// As computed, sinSeta is dx/length and cosSeta is dy/length of the sample element, with
        /// screen y pointing down.
        /// </summary>
        public Double sinSeta;//单元倾角的正余弦
        public Double cosSeta;
        /// <summary>
        /// Degrees from 0 to 180, derived from acos(cosSeta) in getElementInfo.
        /// </summary>
        public int ElementAngle;//单元倾角
        /// <summary>
        /// Set to the constants 180 and 90 in getElementInfo and passed as base rotations for the
        /// vertical and horizontal uniform loads.
        /// </summary>
        public int VerticalAngel;
        public int CrossAngle;

        public Graphics loadShow;//绘画接口

        public List<Element> elementData;
        /// <summary>
        /// Element whose number matches the chosen one, found in btnAffirm_Click; its angle fields
        /// adjust the angle for types 4 and 5.
        /// </summary>
        public Element thisElement;

        /// <summary>
        /// Receives the load record on confirm; it is invoked without a null check, so a handler
        /// must be attached before the user confirms.
        /// </summary>
        public event setTextValue setFormTextValue;
        /// <summary>
        /// Fixed pixel end points of the sample element drawn in the diagram box; every preview
        /// uses them, whatever element is selected.
        /// </summary>
        public int leftXct = 100;
        public int leftYct = 100;
        public int rightXct = 300;
        public int rightYct = 50;

        /// <summary>
        /// Keeps the caller's list; LoadForm_Load reads it to fill the element-number list.
        /// </summary>
        public LoadForm(List<Element> elementData)
        {
            this.InitializeComponent();
            this.elementData = elementData;

        }

        /// <summary>
        /// Turns a position string into a number. "a/b" is divided and rounded to three decimals,
        /// so "1/3" gives 0.333 and "2/3" gives 0.667; anything else goes to Double.Parse, so
        /// callers run isCorrect first.
        /// </summary>
        public double transferToNum(String value)
        {
            if (value.Contains('/')) {
                String[] valueSplit = value.Split('/');
                double value1 = Double.Parse(valueSplit[0]);
                double value2 = Double.Parse(valueSplit[1]);
                double transValue = Math.Round(value1 / value2, 3);
                return transValue;
            }
            else
            {
                return Double.Parse(value);
            }
        }
        
            
        


        /// <summary>
        /// Resets the inputs whenever the load type changes. Point loads get a single position at
        /// the middle; distributed loads get the whole element, 0 to 1.
        /// </summary>
        private void cobLoadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cobLoadType.Text == "（1）集中力") {
                
                tbLoadValue.Clear();
                // Index 3 is "1/2". Setting it also fires cobLeftPlace_SelectedIndexChanged.
                cobLeftPlace.SelectedIndex = 3;
                cobToLeftPlace.Text = cobLeftPlace.Text;
                cobToLeftPlace.Enabled = false;
                cobLoadAngle.Items.Clear();
                this.cobLoadAngle.Items.AddRange(new object[] { "0", "90", "180", "270" });
                this.cobLoadAngle.SelectedIndex = 3;
                // An editable list here lets a point force take any typed angle, not only the four
                // listed ones.
                cobLoadAngle.DropDownStyle = ComboBoxStyle.DropDown;

                
                

            }
           else if (this.cobLoadType.Text == "（2）集中力矩")
            {
                
                tbLoadValue.Clear();
                cobLeftPlace.SelectedIndex = 3;
                cobToLeftPlace.Text = cobLeftPlace.Text;
                cobToLeftPlace.Enabled = false;
                cobLoadAngle.Items.Clear();
                // For a moment the angle box holds a direction sign: drawBendingMoment draws 1 as
                // listed and -1 mirrored.
                this.cobLoadAngle.Items.AddRange(new object[] { "1","-1"});
                cobLoadAngle.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cobLoadAngle.SelectedIndex = 0;
            }
            else
            {
                // Distributed loads: index 0 is "0" and index 6 is "1". The end box is re-enabled,
                // and the angle is limited to 90 or 270, with 270 selected.
                tbLoadValue.Clear();
                cobLeftPlace.SelectedIndex = 0;
                cobToLeftPlace.SelectedIndex = 6;
                cobToLeftPlace.Enabled = true;
                cobLoadAngle.Items.Clear();
                cobLoadAngle.Items.AddRange(new object[] {"90", "270" });
                cobLoadAngle.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cobLoadAngle.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// Builds and sends the load record after the checks. Each failed check shows a message and
        /// leaves the form open.
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            // For point loads the end position must equal the start, because a typed start does
            // not fire the index-change handler.
            if (this.cobLoadType.Text == "（1）集中力" || this.cobLoadType.Text == "（2）集中力矩")
            {
                this.cobToLeftPlace.Text = cobLeftPlace.Text;
            }
            // The list is DropDownList and filled from elementData, so its text is always one of
            // the element numbers.
            int elementNo = int.Parse(this.cobElementNo.Text);
            for (int i = 0; i < elementData.Count; i++)
            {
                if (elementNo == elementData[i].elementNo) {
                    thisElement = elementData[i];
                }
            }

            Double value;
            // The load value is checked before the positions, so with several bad inputs only this
            // message appears.
            if (this.tbLoadValue.Text == "" || !Double.TryParse(this.tbLoadValue.Text, out value))
            {
               MessageBox.Show("输入荷载错误！");
            }
            else {
                int loadType;
                if (!isCorrect(this.cobLeftPlace.Text) || !isCorrect(this.cobToLeftPlace.Text))
                {
                    MessageBox.Show("荷载距离输入格式错误！");
                }
                else
                {
                    Double value1 = transferToNum(this.cobLeftPlace.Text);
                    Double value2 = transferToNum(this.cobToLeftPlace.Text);
                    // Positions must lie within the element (0 to 1) and start at or before the
                    // end. For example, "3/4" to "1/4" gives 0.75 > 0.25 and is refused.
                    if (value1 < 0 || value1 > 1 || value2 < 0 || value2 > 1)
                    {
                        MessageBox.Show("输入不超过杆长！");
                    }
                    else if (value1 > value2)
                    {
                        MessageBox.Show("荷载左端距离大于右端距离！");
                    }
                    else
                    {
                        double angel;
                        if (!double.TryParse(this.cobLoadAngle.Text, out angel))
                        {
                            MessageBox.Show("输入荷载错误！");
                            return;
                        }
                        if (this.cobLoadType.Text == "（1）集中力")
                        {
                            loadType = 1;
                        }
                        else if (this.cobLoadType.Text == "（2）集中力矩")
                        {
                            loadType = 2;
                        }
                        else if (this.cobLoadType.Text == "（3）均布荷载（沿单元）")
                        {
                            loadType = 3;
                        }
                        else if (this.cobLoadType.Text == "（4）均布荷载（水平向）")
                        {
                            loadType = 4;
                            // Horizontal and vertical loads store an angle relative to the
                            // element. For example, an entered 270 with CrossAngle 90 and
                            // ElementAngle 30 is stored as 330.
                            angel = double.Parse(this.cobLoadAngle.Text) + thisElement.CrossAngle - thisElement.ElementAngle;
                        }
                        else
                        {
                            loadType = 5;
                            angel = double.Parse(this.cobLoadAngle.Text) + thisElement.VerticalAngel - thisElement.ElementAngle;
                        }
                        // Record layout: tag, element number, type code, value, start fraction,
                        // end fraction, angle. For a moment the angle field holds the sign 1 or
                        // -1.
                        String s = "单元荷载," + elementNo + "," + loadType + "," + value + "," + value1 + "," + value2 + "," + angel + "\n";
                        setFormTextValue(s);
                        Close();
                    }
                    
                }
            
            }
           
            
            
        }
        /// <summary>
        /// Fills the element list and selects defaults. elementData must not be empty, because
        /// index 0 is selected.
        /// </summary>
        private void LoadForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < this.elementData.Count; i++)
            {
                this.cobElementNo.Items.Add(this.elementData[i].elementNo.ToString());
            }
            this.cobElementNo.SelectedIndex = 0;
            // Selecting type 0 runs cobLoadType_SelectedIndexChanged, which refills the angle list
            // with 0, 90, 180 and 270; index 3 below then picks 270.
            this.cobLoadType.SelectedIndex = 0;
            this.cobLoadAngle.SelectedIndex = 3;
        }

        /// <summary>
        /// Accepts "a/b" with both parts numbers and b not zero, "x.y" with both parts present
        /// that is a number, or exactly "0" or "1", so transferToNum can parse what passes here.
        /// </summary>
        public bool isCorrect(String value)
        {
            // A value like "-1/4" passes here; the range check in the callers then refuses it.
            if (value.Contains('/'))
            {
                String[] valeSplit = value.Split('/');
                double value1, value2;
                if (valeSplit[0] != "" && valeSplit[1] != "" && Double.TryParse(valeSplit[0], out value1) && Double.TryParse(valeSplit[1], out value2))
                {
                    if (value2 == 0)
                    {
                        return false;
                    }
                    else
                        return true;

                }

                else
                    return false;
            }
            else if (value.Contains('.'))
            {
                String[] valeSplit = value.Split('.');
                double value1;
                // "0.25" passes; ".25" and "5." fail because one side of the dot is empty; "1.2.3"
                // fails the parse of the whole string.
                if (valeSplit[0] != "" && valeSplit[1] != "" && Double.TryParse(value, out value1))
                    return true;
                else
                    return false;
            }
            else if (value == "0" || value == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Keeps the end position equal to the start for point loads when a listed start is chosen.
        /// </summary>
        private void cobLeftPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cobLoadType.Text == "（1）集中力" || this.cobLoadType.Text == "（2）集中力矩")
            {
                this.cobToLeftPlace.Text = cobLeftPlace.Text;
            }
        }

        /// <summary>
        /// Computes the preview geometry on the fixed sample element. With ends (100,100) and
        /// (300,50), length is about 206.16, ElementAngle comes to 104, and a span from 0 to 1
        /// gives LoadLengthTrans 206 with projections 200 and 50.
        /// </summary>
        public void getElementInfo(double leftPlace, double toLeftPlace)
        {
            length = Math.Sqrt((leftXct - rightXct) * (leftXct - rightXct) + (leftYct - rightYct) * (leftYct - rightYct));
            sinSeta = (rightXct - leftXct) / length;
            cosSeta = (rightYct - leftYct) / length;
            ElementAngle = Convert.ToInt32(Math.Round(Math.Acos(cosSeta) * 180 / Math.PI));
            getLoadMidCoor(leftPlace, toLeftPlace);
            // The loaded span in pixels is the fraction difference times the element length.
            LoadLength = (toLeftPlace - leftPlace) * length;
            LoadLengthTrans = Convert.ToInt32(Math.Round(LoadLength));
            LoadLengthX = Math.Abs(LoadLength * this.sinSeta);
            LoadLengthY = Math.Abs(LoadLength * this.cosSeta);
            LoadLengthXTrans = Convert.ToInt32(LoadLengthX);
            LoadLengthYTrans = Convert.ToInt32(LoadLengthY);
            VerticalAngel = 180;
            CrossAngle = 90;

            

        }

        /// <summary>
        /// Linear interpolation at the middle of the loaded span. For example, start and end both
        /// 1/2 give t = 0.5, which is (200, 75) on the sample element.
        /// </summary>
        public void getLoadMidCoor(double leftPlace, double toLeftPlace)
        {
            Double loadMidXY = (leftPlace + toLeftPlace) / 2;
            loadMidX = Convert.ToInt32(Math.Round(loadMidXY * this.rightXct + (1 - loadMidXY) * this.leftXct));
            loadMidY = Convert.ToInt32(Math.Round(loadMidXY * this.rightYct + (1 - loadMidXY) * this.leftYct));
        }

        

        
        /// <summary>
        /// Dispatches on the type code 1 to 5; any other code draws nothing. For type 2, loadAngel
        /// is the moment sign.
        /// </summary>
        public void drawLoad(int loadType, int loadAngel, System.Drawing.Graphics g)
        {
            switch (loadType)
            {
                case 1: { drawSingleForce(loadMidX, loadMidY, loadAngel, g); break; }
                case 2: { drawBendingMoment(loadMidX, loadMidY, loadAngel, g); break; }
                case 3: { drawUniformForceAlongElement(loadMidX, loadMidY, ElementAngle, loadAngel, LoadLength, LoadLengthTrans, g); break; }

                case 4: { drawUniformForceCross(CrossAngle, loadAngel, LoadLengthX, LoadLengthXTrans, g); break; }

                case 5: { drawUniformForceVertical(VerticalAngel, loadAngel, LoadLengthY, LoadLengthYTrans, g); break; }
            }
        }
        /// <summary>
        /// Arrow whose head is at (X,Y), with the shaft running 35 px straight up, so the force
        /// points down onto the point before any rotation.
        /// </summary>
        public void drawSingleForce_graph(int X, int Y,System.Drawing.Graphics g)
        {
            g.DrawLine(new Pen(Color.DarkSlateGray, 2f), X, Y, X, Y-35);
            g.DrawLine(new Pen(Color.DarkSlateGray, 2f), X, Y, X + 4, Y-13);
            g.DrawLine(new Pen(Color.DarkSlateGray, 2f), X, Y, X - 4, Y-13);
        }
        /// <summary>
        /// Rotating by -ElementAngle - loadAngel gives 0° along the element toward its right end.
        /// With ElementAngle 104 and an angle of 270, the net turn is -374°, so the arrow stands
        /// perpendicular to the element.
        /// </summary>
        public void drawSingleForce(int X, int Y, int loadAngel, System.Drawing.Graphics g)
        {
            g.TranslateTransform(X, Y);
            g.RotateTransform(-ElementAngle - loadAngel);
            drawSingleForce_graph(0, 0, g);
            // ResetTransform clears the translation too, so the origin is moved again before the
            // angle arc is drawn in the element's own frame.
            g.ResetTransform();
            g.TranslateTransform(X, Y);
            g.RotateTransform(-ElementAngle);
         
            // An arc of radius 20 starts at 270° and sweeps back by loadAngel degrees to mark the
            // angle.
            g.DrawArc(new Pen(Color.DarkSlateGray, 2f), -20, -20, 40, 40, 270, -loadAngel);
            g.ResetTransform();

            // The label is drawn after the reset, so it stays upright, offset 20 px from the
            // point.
            g.DrawString((loadAngel).ToString()+"°", new Font("Times New Roman", 9), Brushes.Black, X + 20, Y + 20);

        }
        public void drawBendingMoment_graph(int X, int Y, System.Drawing.Graphics g)
        {
            g.DrawArc(new Pen(Color.DarkSlateGray, 2f), X - 18, Y - 18, 36, 36, -30, -120);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X, Y, X + 15, Y-9);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X - 15, Y-9, X - 8, Y-12);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X -15, Y-9, X - 14, Y - 19);
        }
        /// <summary>
        /// Only 1 and -1 draw anything. -1 is the same symbol mirrored left to right around the
        /// point, using a negative x scale.
        /// </summary>
        public void drawBendingMoment(int X, int Y, int loadAngel, System.Drawing.Graphics g)
        {
            if (loadAngel == 1)
            {
                drawBendingMoment_graph(X, Y, g);
            }
           
            if (loadAngel == -1)
            {
                g.TranslateTransform(X, Y);
                g.ScaleTransform(-1, 1);
                drawBendingMoment_graph(0, 0, g);
                g.ResetTransform();
            }
        }
        /// <summary>
        /// Small downward arrow with its head 3 px above Y and its tail at Y-23, where
        /// drawUniformForce joins the tails with one line.
        /// </summary>
        public void drawUniformForce_graph(int X, int Y, System.Drawing.Graphics g)
        {

            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X, Y - 3, X, Y - 23);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X, Y - 3, X + 2, Y - 10);
            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X, Y - 3, X - 2, Y - 10);
        }

        /// <summary>
        /// Draws a row of arrows spaced 9 px, centred on X. For a 206.16 px span, round(206.16/9) =
        /// 23, so arrows 1 to 22 sit at 9 px steps from the left end, with extra arrows at both
        /// ends.
        /// </summary>
        public void drawUniformForce(int X, int Y, double LoadLength, int LoadLengthTrans, System.Drawing.Graphics g)
        {
            drawUniformForce_graph(X - LoadLengthTrans / 2 + 1, Y, g);
            drawUniformForce_graph(X + LoadLengthTrans / 2 - 1, Y, g);
            int aveForceNum = Convert.ToInt32(Math.Round(LoadLength / 9));
            for (int i = 1; i < aveForceNum; i++)
            {
                drawUniformForce_graph(X - LoadLengthTrans / 2 + 1 + 9 * i, Y, g);
            }
            g.DrawLine(new Pen(Color.DarkSlateGray, 1f), X - LoadLengthTrans / 2 + 1, Y - 23, X + LoadLengthTrans / 2 - 1, Y - 23);

        }

        /// <summary>
        /// With an angle of 270, the net rotation of -374° tilts the row to lie along the element,
        /// with the arrows pressing onto it.
        /// </summary>
        public void drawUniformForceAlongElement(int X, int Y, int elementAngel,int loadAngel, double LoadLength, int LoadLengthTrans, System.Drawing.Graphics g)
        {

            g.TranslateTransform(X, Y);
            g.RotateTransform(-elementAngel-loadAngel);
            drawUniformForce(0, 0, LoadLength, LoadLengthTrans, g);
            g.ResetTransform();
        }

        public void drawUniformForceVertical(int elementAngel, int loadAngel, double LoadLength, int LoadLengthTrans, System.Drawing.Graphics g)
        {
            // The row starts 13 px left of the left end at the midpoint's height. With 270, the
            // net rotation of -450° is a quarter turn counterclockwise, so the row stands upright,
            // and the local y offset of 13 carries it back to the left end's column.
            int X = leftXct - 13;
            int Y = loadMidY;
            g.TranslateTransform(X, Y);
            g.RotateTransform(-elementAngel-loadAngel);
            drawUniformForce(0, 13, LoadLength, LoadLengthTrans, g);
            g.ResetTransform();

        }

        public void drawUniformForceCross(int elementAngel, int loadAngel, double LoadLength, int LoadLengthTrans, System.Drawing.Graphics g)
        {

            int X = loadMidX;
            // With 270, the net rotation of -360° leaves the row horizontal, centred on loadMidX
            // and spanning the horizontal projection just below the left end's height.
            int Y = leftYct+13;
            g.TranslateTransform(X, Y);
            g.RotateTransform(-elementAngel-loadAngel);
            drawUniformForce(0, 13, LoadLength, LoadLengthTrans, g);
            g.ResetTransform();

        }



        /// <summary>
        /// Draws the bare sample element with a hollow circle at each end: a ring of radius 4
        /// filled inside with the background colour.
        /// </summary>
        private void newPaint(Graphics g)
        {

            g.DrawLine(new Pen(Color.Black, 2f), leftXct, leftYct, rightXct, rightYct);
            g.DrawEllipse(new Pen(Color.Black, 1f), leftXct - 4, leftYct - 4, 8, 8);
            g.FillEllipse(new SolidBrush(LoadDiagramGroupBox.BackColor), leftXct - 3, leftYct - 3, 6, 6);
            g.DrawEllipse(new Pen(Color.Black, 1f), rightXct - 4, rightYct - 4, 8, 8);
            g.FillEllipse(new SolidBrush(LoadDiagramGroupBox.BackColor), rightXct - 3, rightYct - 3, 6, 6);

        }

        /// <summary>
        /// Draws on a Graphics from CreateGraphics rather than e.Graphics, and repaints only the
        /// bare element, so a drawn preview is lost after a repaint until Preview is clicked again.
        /// </summary>
        private void LoadDiagramGroupBox_Paint(object sender, PaintEventArgs e)
        {
            this.loadShow = this.LoadDiagramGroupBox.CreateGraphics();
            newPaint(this.loadShow);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            this.loadShow = this.LoadDiagramGroupBox.CreateGraphics();
            // Clears the inner area, inset 20 px, so the group box border and caption are kept,
            // then redraws the element.
            this.loadShow.FillRectangle(new SolidBrush(this.LoadDiagramGroupBox.BackColor), 20, 20, this.LoadDiagramGroupBox.ClientSize.Width - 40, this.LoadDiagramGroupBox.ClientSize.Height - 40);
            this.newPaint(this.loadShow);
            if (this.cobLoadType.Text == "（1）集中力" || this.cobLoadType.Text == "（2）集中力矩")
            {
                this.cobToLeftPlace.Text = this.cobLeftPlace.Text;
            }
            // Same position and angle checks as btnAffirm_Click, but the load value is not read.
            // Types 4 and 5 draw the raw angle on the sample element, without the offsets used on
            // confirm.
            if (!isCorrect(this.cobLeftPlace.Text) || !isCorrect(this.cobToLeftPlace.Text))
            {
                MessageBox.Show("荷载距离输入格式错误！");
            }
            else
            {
                Double value1 = transferToNum(this.cobLeftPlace.Text);
                Double value2 = transferToNum(this.cobToLeftPlace.Text);
                if (value1 < 0 || value1 > 1 || value2 < 0 || value2 > 1)
                {
                    MessageBox.Show("输入不超过杆长！");
                }
                else if (value1 > value2)
                {
                    MessageBox.Show("荷载左端距离大于右端距离！");
                }
                else
                {
                    double angel;
                    if (!double.TryParse(this.cobLoadAngle.Text, out angel))
                    {
                        MessageBox.Show("输入荷载错误！");
                        return;
                    }
                    // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
                    // number, so a typed 45.5 draws as 46.
                    int loadAngel = Convert.ToInt32(angel);
                    int loadtype;
                    if (this.cobLoadType.Text == "（1）集中力")
                    {
                        loadtype = 1;
                    }
                    else if (this.cobLoadType.Text == "（2）集中力矩")
                    {
                        loadtype = 2;
                    }
                    else if (this.cobLoadType.Text == "（3）均布荷载（沿单元）")
                    {
                        loadtype = 3;
                    }
                    else if (this.cobLoadType.Text == "（4）均布荷载（水平向）")
                    {
                        loadtype = 4;
                    }
                    else
                    {
                        loadtype = 5;
                    }
                    // Must run first, because it fills the midpoint and length fields that
                    // drawLoad reads.
                    getElementInfo(value1, value2);
                    drawLoad(loadtype, loadAngel, loadShow);
                }
                   

            }

        }

    }
}
