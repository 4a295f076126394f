/*
 * Collects one element definition and emits it as a single comma-separated text line through
 * setFormTextValue, then closes. The definition is a number, two end nodes chosen from the node
 * list, and a joint type for each end. The node and element lists come in through the constructor
 * and are only read: they supply the next default number, fill the node pickers and catch
 * duplicates. A schematic in the diagram group box is drawn through a cached Graphics. Paint draws
 * the whole bar, and each connection handler erases and redraws its own half with a joint symbol,
 * so showElement must exist before any selection changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StructureLab
{
    public partial class ElementForm : Form
    {
        /// <summary>
        /// Shared with the caller; node numbers from it fill both pickers each time the form loads.
        /// </summary>
        private List<Point> pointData;
        /// <summary>
        /// Existing elements; read for the next default number and the duplicate checks, never
        /// changed here.
        /// </summary>
        private List<Element> elementData;
        /// <summary>
        /// Drawing surface for the diagram group box, created in Load and replaced on every Paint;
        /// the connection handlers draw through whichever one it holds at the time.
        /// </summary>
        private Graphics showElement;

        /// <summary>
        /// Raised once per accepted element, with the record line built in btnAffirm_Click, just
        /// before the form closes.
        /// </summary>
        public event setTextValue setFormTextValue;

        public ElementForm(List<Point> pointData, List<Element> elementData)
        {
            InitializeComponent();
            this.pointData = pointData;
            this.elementData = elementData;
        }

        /// <summary>
        /// Checks run in order and the first failure shows a message and stops. The order is: empty
        /// number, non-integer number, number already used, an empty end, then an element joining
        /// the same two nodes in either direction. A record is built only when all of them pass.
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            if (tbElementNo.Text == "")
            {
                MessageBox.Show("单元编号不能为空！");
            }
            else
            {
                int elementNo1;
                if (!int.TryParse(tbElementNo.Text, out elementNo1))
                {
                    MessageBox.Show("单元编号输入格式错误！");
                    return;
                }
                // Linear scan over existing numbers: with elements numbered 1 and 2, entering 2 is
                // rejected.
                for (int i = 0; i < elementData.Count; i++)
                    if (elementNo1 == elementData[i].elementNo)
                    {
                        MessageBox.Show("单元编号不能相同！");
                        return;
                    }

                // The right picker is emptied whenever the left node changes, so choosing the left
                // node after the right one leaves the right end blank and lands here.
                if (cobLeftPoint.Text == "" || cobRightPoint.Text == "")
                {
                    MessageBox.Show("左右端点不能为空！");
                }
                else
                {
                    // Picker items are node numbers written with ToString, so these parses succeed
                    // on any listed item.
                    int elementLeft1 = int.Parse(cobLeftPoint.Text);
                    int elementRight1 = int.Parse(cobRightPoint.Text);

                    for (int i = 0; i < elementData.Count; i++)
                    {
                        // Both orientations count: an existing element from node 1 to node 2
                        // blocks a new 1 to 2 here and a new 2 to 1 in the next check.
                        if (elementLeft1 == elementData[i].leftPoint && elementRight1 == elementData[i].rightPoint)
                        {
                            MessageBox.Show("单元两端结点不能完全相同！");
                            return;
                        }
                        if (elementLeft1 == elementData[i].rightPoint && elementRight1 == elementData[i].leftPoint)
                        {
                            MessageBox.Show("单元两端结点不能完全相同！");
                            return;
                        }
                    }

                    // Each end's joint text maps to three 0/1 flags; any text other than the first
                    // four items falls to the last branch and gives 0,1,1.
                    int L1, L2, L3;
                    if (cobLeftConnection.Text == "自由")
                    {
                        L1 = 0; L2 = 0; L3 = 0;
                    }
                    else if (cobLeftConnection.Text == "刚接")
                    {
                        L1 = 1; L2 = 1; L3 = 1;
                    }
                    else if (cobLeftConnection.Text == "铰接")
                    {
                        L1 = 1; L2 = 1; L3 = 0;
                    }
                    else if (cobLeftConnection.Text == "竖向自由")
                    {
                        L1 = 1; L2 = 0; L3 = 1;
                    }
                    else
                    {
                        L1 = 0; L2 = 1; L3 = 1;
                    }

                    // Same mapping for the right end, computed separately so the two ends can
                    // differ.
                    int R1, R2, R3;
                    if (cobRightConnection.Text == "自由")
                    {
                        R1 = 0; R2 = 0; R3 = 0;
                    }
                    else if (cobRightConnection.Text == "刚接")
                    {
                        R1 = 1; R2 = 1; R3 = 1;
                    }
                    else if (cobRightConnection.Text == "铰接")
                    {
                        R1 = 1; R2 = 1; R3 = 0;
                    }
                    else if (cobRightConnection.Text == "竖向自由")
                    {
                        R1 = 1; R2 = 0; R3 = 1;
                    }
                    else
                    {
                        R1 = 0; R2 = 1; R3 = 1;
                    }

                    // Example: element 3 from node 1 to node 2, with left 铰接 and right 刚接, gives
                    // 单元,3,1,2,1,1,0,1,1,1 followed by a newline.
                    string mess = "单元," + elementNo1 + ',' + elementLeft1 + ',' + elementRight1 + ',' + L1 + ',' + L2
                        + ',' + L3 + ',' + R1 + ',' + R2 + ',' + R3 + '\n';
                    setFormTextValue(mess);
                    this.Close();
                }
            }
        }

        private void ElementForm_Load(object sender, EventArgs e)
        {
            // Must come before the SelectedIndex assignments below, because those raise the
            // connection handlers, which draw through showElement.
            showElement = this.ElementDiagramGroupBox.CreateGraphics();
            // The default is one more than the last element in the list, not the largest: with
            // elements numbered 5 then 2 it proposes 3.
            if (elementData.Count == 0)
                tbElementNo.Text = "1";
            else
                tbElementNo.Text = (elementData[elementData.Count - 1].elementNo + 1).ToString();
            // Picker lists are rebuilt on each load from pointData, so they match the node list as
            // it is at that moment.
            cobLeftPoint.Items.Clear();
            cobRightPoint.Items.Clear();
            // Index 2 is "铰接". Setting it raises SelectedIndexChanged, which redraws each half.
            cobLeftConnection.SelectedIndex = 2;
            cobRightConnection.SelectedIndex = 2;
            for (int i = 0; i < pointData.Count; i++)
            {
                cobLeftPoint.Items.Add(pointData[i].pointNo.ToString());
                cobRightPoint.Items.Add(pointData[i].pointNo.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the right picker from every node except the one just chosen on the left, which
        /// keeps both ends from being the same node; any earlier right choice is lost.
        /// </summary>
        private void cobLeftPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            //创建的单元左端点和右端点不能为一个点
            int a = int.Parse(cobLeftPoint.Text);
            cobRightPoint.Items.Clear();
            for (int i = 0; i < pointData.Count; i++)
            {
                if (a != pointData[i].pointNo)
                    cobRightPoint.Items.Add(pointData[i].pointNo.ToString());
            }
        }
        //绘制单元类型图
        public void drawJoint_graph(int X, int Y, Graphics g)  //绘制铰结

        {
            // A ring: an outline of radius 4, then its inside filled with the group box colour,
            // which hides the bar end beneath it.
            g.DrawEllipse(new Pen(Color.Black, 1), X - 4, Y - 4, 8, 8);
            g.FillEllipse(new SolidBrush(ElementDiagramGroupBox.BackColor), X - 3, Y - 3, 6, 6);
        }

        /// <summary>
        /// Draws a symbol whose base bar sits on (X,Y), with a second bar 20 pixels above, joined
        /// by two columns of small rings; the rotated variants below all reuse it.
        /// </summary>
        public void drawCrossFreeUp_graph(int X, int Y, Graphics g)  //绘制横向自由上翘
        {
            g.DrawLine(new Pen(Color.Black, 2), X - 10, Y, X + 10, Y);
            g.DrawLine(new Pen(Color.Black, 2), X - 10, Y - 20, X + 10, Y - 20);
            g.DrawEllipse(new Pen(Color.Black, 1), X - 9, Y - 8, 8, 8);
            g.DrawEllipse(new Pen(Color.Black, 1), X - 9, Y - 20, 8, 8);
            g.DrawEllipse(new Pen(Color.Black, 1), X + 1, Y - 8, 8, 8);
            g.DrawEllipse(new Pen(Color.Black, 1), X + 1, Y - 20, 8, 8);
            g.DrawLine(new Pen(Color.Black, 1), X - 5, Y - 12, X - 5, Y - 8);
            g.DrawLine(new Pen(Color.Black, 1), X + 5, Y - 12, X + 5, Y - 8);
            // Blanking the ring centres after drawing the outlines leaves them hollow.
            g.FillEllipse(new SolidBrush(ElementDiagramGroupBox.BackColor), X - 8, Y - 19, 6, 6);
            g.FillEllipse(new SolidBrush(ElementDiagramGroupBox.BackColor), X - 8, Y - 7, 6, 6);
            g.FillEllipse(new SolidBrush(ElementDiagramGroupBox.BackColor), X + 2, Y - 19, 6, 6);
            g.FillEllipse(new SolidBrush(ElementDiagramGroupBox.BackColor), X + 2, Y - 7, 6, 6);
        }

        public void drawCrossFreeDown_graph(int X, int Y, Graphics g)  //绘制横向自由下翘
        {
            // Rotating by -180 sends (x,y) to (-x,-y), so drawing at (-X,-Y) puts the base at
            // (X,Y), with the symbol flipped to hang below the point.
            g.RotateTransform(-180);
            drawCrossFreeUp_graph(-X, -Y, g);
            // Leaves g with the identity transform, whatever it held before this call.
            g.ResetTransform();
        }

        public void drawVerticalFreeLeft_graph(int X, int Y, Graphics g)  //绘制竖向自由（左端）
        {
            // Under -90 a point (x,y) lands at (y,-x), so (-Y,X) lands on (X,Y) and the symbol's
            // upper side turns to face left, away from the bar.
            g.RotateTransform(-90);
            drawCrossFreeUp_graph(-Y, X, g);
            g.ResetTransform();
        }

        public void drawVerticalFreeRight_graph(int X, int Y, Graphics g)  //绘制竖向自由（右端）
        {
            // Under 90 a point (x,y) lands at (-y,x), so (Y,-X) lands on (X,Y) and the symbol
            // faces right, outward from the right end.
            g.RotateTransform(90);
            drawCrossFreeUp_graph(Y, -X, g);
            g.ResetTransform();
        }

        private void ElementDiagramGroupBox_Paint(object sender, PaintEventArgs e)
        {
            // This gets a fresh Graphics on every paint and replaces the cached one used by the
            // combo box handlers. Each end is drawn with the joint selected for it.
            showElement = ElementDiagramGroupBox.CreateGraphics();
            // The bar runs from 70 pixels in from each side at half height; with a 300 by 80
            // client area that is x 70 to 230 at y 40.
            showElement.DrawLine(new Pen(Color.Black, 2), 70, ElementDiagramGroupBox.ClientSize.Height / 2, ElementDiagramGroupBox.ClientSize.Width - 70, ElementDiagramGroupBox.ClientSize.Height / 2);
            // Called as plain methods here; they read only the selected indices, not their
            // arguments.
            cobLeftConnection_SelectedIndexChanged(sender, e);
            cobRightConnection_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Erases a 50-pixel band from x 40 to the centre, redraws the left half of the bar, then
        /// adds the symbol for the selected joint at x 70; index 0 adds nothing. With a 300 by 80
        /// client area the band covers x 40 to 150 and y 15 to 65.
        /// </summary>
        private void cobLeftConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            showElement.FillRectangle(new SolidBrush(ElementDiagramGroupBox.BackColor), 40, ElementDiagramGroupBox.ClientSize.Height / 2 - 25, ElementDiagramGroupBox.ClientSize.Width / 2 - 40, 50);
            showElement.DrawLine(new Pen(Color.Black, 2), 70, ElementDiagramGroupBox.ClientSize.Height / 2, ElementDiagramGroupBox.ClientSize.Width / 2, ElementDiagramGroupBox.ClientSize.Height / 2);
            if (cobLeftConnection.SelectedIndex == 1)
                showElement.FillEllipse(Brushes.Black, 70 - 2, ElementDiagramGroupBox.ClientSize.Height / 2 - 2, 4, 4);
            if (cobLeftConnection.SelectedIndex == 2)
                drawJoint_graph(70, ElementDiagramGroupBox.ClientSize.Height / 2, showElement);
            if (cobLeftConnection.SelectedIndex == 3)
                drawVerticalFreeLeft_graph(70, ElementDiagramGroupBox.ClientSize.Height / 2, showElement);
            if (cobLeftConnection.SelectedIndex == 4)
                drawCrossFreeDown_graph(70, ElementDiagramGroupBox.ClientSize.Height / 2, showElement);
        }

        /// <summary>
        /// Mirror of the left handler: the band runs from the centre to width minus 40, the bar
        /// from the centre to width minus 70, and the symbol sits at width minus 70.
        /// </summary>
        private void cobRightConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            showElement.FillRectangle(new SolidBrush(ElementDiagramGroupBox.BackColor), ElementDiagramGroupBox.ClientSize.Width / 2, ElementDiagramGroupBox.ClientSize.Height / 2 - 25, ElementDiagramGroupBox.ClientSize.Width / 2 - 40, 50);
            showElement.DrawLine(new Pen(Color.Black, 2), ElementDiagramGroupBox.ClientSize.Width / 2, ElementDiagramGroupBox.ClientSize.Height / 2, ElementDiagramGroupBox.ClientSize.Width - 70, ElementDiagramGroupBox.ClientSize.Height / 2);
            if (cobRightConnection.SelectedIndex == 1)
                showElement.FillEllipse(Brushes.Black, ElementDiagramGroupBox.ClientSize.Width - 70 - 2, ElementDiagramGroupBox.ClientSize.Height / 2 - 2, 4, 4);
            if (cobRightConnection.SelectedIndex == 2)
                drawJoint_graph(ElementDiagramGroupBox.ClientSize.Width - 70, ElementDiagramGroupBox.ClientSize.Height / 2, showElement);
            if (cobRightConnection.SelectedIndex == 3)
                drawVerticalFreeRight_graph(ElementDiagramGroupBox.ClientSize.Width - 70, ElementDiagramGroupBox.ClientSize.Height / 2, showElement);
            // Index 4 uses the same downward variant as the left end.
            if (cobRightConnection.SelectedIndex == 4)
                drawCrossFreeDown_graph(ElementDiagramGroupBox.ClientSize.Width - 70, ElementDiagramGroupBox.ClientSize.Height / 2, showElement);
        }
    }
}
