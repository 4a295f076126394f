using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace StructureLab
{
    /// <summary>
    /// 支座类
    /// </summary>
    public class SupportForm : Form
    {
        /// <summary>
        /// Node list from the caller; this form only reads it, to offer nodes that have no support
        /// yet.
        /// </summary>
        public List<Point> pointData;
        /// <summary>
        /// Supports already defined; any node listed here is left out of the node choices.
        /// </summary>
        public List<Support> supportData;
        /// <summary>
        /// 初始化
        /// </summary>
        public SupportForm(List<Point> pointData, List<Support> supportData)
        {
            InitializeComponent();
            this.pointData = pointData;
            this.supportData = supportData;
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        private void SupportForm_Load(object sender, EventArgs e)
        {

            // Nested scan, so every node number appearing in supportData is skipped and a node
            // never gets a second support from this dialog.
            for (int i = 0; i < pointData.Count; i++) //筛掉已有支座的结点编号
            {
                bool flag = false;
                for (int j = 0; j < supportData.Count; j++)
                    if (pointData[i].pointNo == supportData[j].pointNo)
                    { flag = true; break; }
                if (flag == false)
                    cobPointNo.Items.Add(pointData[i].pointNo.ToString());
            }
            // If every node already has a support, the dialog warns and closes from inside Load.
            if (cobPointNo.Items.Count == 0) //没有多余结点 结束
            {
                MessageBox.Show("无多余结点使用！");
                this.Close();
            }
            else
            {
                // Selecting the first item keeps cobPointNo.Text non-empty, which Int32.Parse
                // below relies on; the DropDownList style keeps the text to the listed numbers.
                cobPointNo.SelectedIndex = 0;
                // Setting the index raises SelectedIndexChanged, so the read-only states for type
                // (1) are applied on load.
                cobSupportType.SelectedIndex = 0; //支座类型
            }

        }
        /// <summary>
        /// 点击确认按钮
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            // Read-only boxes keep their text (default "0") and are still checked and sent, so a
            // locked value is written out as it stands.
            if (tbXCoor.Text == "" || tbYCoor.Text == "" || tbSetaCoor.Text == "")
            {
                MessageBox.Show("支座位移不能为空！");
                return;
            }
            else
            {
                int pointNo = Int32.Parse(cobPointNo.Text);
                double X, Y, corner;
                if (!Double.TryParse(tbXCoor.Text, out X) || !Double.TryParse(tbYCoor.Text, out Y) || !Double.TryParse(tbSetaCoor.Text, out corner))
                {
                    MessageBox.Show("支座位移输入格式错误！");
                    return;
                }
                int kind;
                // Kind is chosen by exact item text, so these strings must match the items added
                // in InitializeComponent; any other text becomes 6.
                if (cobSupportType.Text == "（1）单铰支座竖向") kind = 1;
                else if (cobSupportType.Text == "（2）单铰支座横向") kind = 2;
                else if (cobSupportType.Text == "（3）固定铰支座") kind = 3;
                else if (cobSupportType.Text == "（4）滑动铰支座竖向") kind = 4;
                else if (cobSupportType.Text == "（5）滑动铰支座横向") kind = 5;
                else kind = 6;
                // One comma-separated record, e.g. node 3, kind 1, X 0, Y 0.5, corner 0 gives
                // "支座,3,1,0,0.5,0\n".
                string value = "支座," + pointNo + "," + kind + "," + X + "," + Y + "," + corner + "\n";
                // Raising an event with no subscriber throws NullReferenceException, so the caller
                // must subscribe before the user can confirm.
                setFormTextValue(value);
                Close();
            }
        }
        /// <summary>
        /// 支座的类型选择
        /// </summary>
        private void cobSupportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each support type unlocks only the displacement boxes listed for it, e.g. (1) leaves
            // only y editable; text that matches none leaves the previous state.
            if (cobSupportType.Text == "（1）单铰支座竖向")
            {
                tbXCoor.ReadOnly = true;
                tbYCoor.ReadOnly = false;
                tbSetaCoor.ReadOnly = true;
            }
            else if (cobSupportType.Text == "（2）单铰支座横向")
            {
                tbXCoor.ReadOnly = false;
                tbYCoor.ReadOnly = true;
                tbSetaCoor.ReadOnly = true;
            }
            else if (cobSupportType.Text == "（3）固定铰支座")
            {
                tbXCoor.ReadOnly = false;
                tbYCoor.ReadOnly = false;
                tbSetaCoor.ReadOnly = true;
            }
            else if (cobSupportType.Text == "（4）滑动铰支座竖向")
            {
                tbXCoor.ReadOnly = true;
                tbYCoor.ReadOnly = false;
                tbSetaCoor.ReadOnly = false;
            }
            else if (cobSupportType.Text == "（5）滑动铰支座横向")
            {
                tbXCoor.ReadOnly = false;
                tbYCoor.ReadOnly = true;
                tbSetaCoor.ReadOnly = false;
            }
            else if (cobSupportType.Text == "（6）固定支座")
            {
                tbXCoor.ReadOnly = false;
                tbYCoor.ReadOnly = false;
                tbSetaCoor.ReadOnly = false;
            }
        }
        /// <summary>
        /// 纵向单铰
        /// </summary>
        /// <param name="X">横坐标</param>
        /// <param name="Y">纵坐标</param>
        public void VerticalSingleJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // The hinge circles sit at Y and Y+20, the base line runs at Y+20 and five hatch
            // strokes fall 5 px below it. The fills come last so the base line through the lower
            // circle is hidden; drawing them first would leave it visible.
            g.DrawEllipse(p1, X - 4, Y - 4, 8, 8);
            g.DrawEllipse(p1, X - 4, Y + 16, 8, 8);
            g.DrawLine(p1, X, Y + 4, X, Y + 16);
            g.DrawLine(p2, X - 14, Y + 20, X + 14, Y + 20);
            g.DrawLine(p1, X - 14, Y + 20 + 5, X - 9, Y + 20);
            g.DrawLine(p1, X - 9, Y + 20 + 5, X - 4, Y + 20);
            g.DrawLine(p1, X - 4, Y + 20 + 5, X + 1, Y + 20);
            g.DrawLine(p1, X + 1, Y + 20 + 5, X + 6, Y + 20);
            g.DrawLine(p1, X + 6, Y + 20 + 5, X + 12, Y + 20);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X - 3, Y - 3, 6, 6);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X - 3, Y + 17, 6, 6);
        }
        /// <summary>
        /// 横向单铰
        /// </summary>
        public void CrossSingleJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // After RotateTransform(-90) a point (x, y) lands at (y, -x), so passing (-Y, X) puts
            // the symbol at (X, Y) on screen.
            g.RotateTransform(-90);
            VerticalSingleJoint_graph(-Y, X, p1, p2, g);
            // ResetTransform also clears any transform the caller had set, so callers must not
            // rely on one surviving this call.
            g.ResetTransform();
        }
        /// <summary>
        /// 固定铰
        /// </summary>
        public void FixedJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            g.DrawEllipse(p1, X - 4, Y - 4, 8, 8);
            g.DrawEllipse(p1, X - 11, Y + 16, 8, 8);
            g.DrawEllipse(p1, X + 3, Y + 16, 8, 8);
            // These lines start at the top circle's centre; the fills below cover the part inside
            // the circles.
            g.DrawLine(p1, X, Y, X - 8, Y + 20);
            g.DrawLine(p1, X, Y, X + 8, Y + 20);
            g.DrawLine(p2, X - 14, Y + 20, X + 14, Y + 20);
            g.DrawLine(p1, X - 14, Y + 20 + 5, X - 9, Y + 20);
            g.DrawLine(p1, X - 9, Y + 20 + 5, X - 4, Y + 20);
            g.DrawLine(p1, X - 4, Y + 20 + 5, X + 1, Y + 20);
            g.DrawLine(p1, X + 1, Y + 20 + 5, X + 6, Y + 20);
            g.DrawLine(p1, X + 6, Y + 20 + 5, X + 12, Y + 20);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X - 3, Y - 3, 6, 6);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X - 10, Y + 17, 6, 6);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X + 4, Y + 17, 6, 6);
        }
        /// <summary>
        /// 纵向
        /// </summary>
        public void VerticalJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            g.DrawLine(p2, X - 14, Y, X + 14, Y);
            g.DrawEllipse(p1, X - 11, Y, 8, 8);
            g.DrawEllipse(p1, X + 3, Y, 8, 8);
            g.DrawEllipse(p1, X - 11, Y + 16, 8, 8);
            g.DrawEllipse(p1, X + 3, Y + 16, 8, 8);
            g.DrawLine(p1, X - 7, Y + 8, X - 7, Y + 16);
            g.DrawLine(p1, X + 7, Y + 8, X + 7, Y + 16);
            g.DrawLine(p2, X - 14, Y + 20, X + 14, Y + 20);
            g.DrawLine(p1, X - 14, Y + 20 + 5, X - 9, Y + 20);
            g.DrawLine(p1, X - 9, Y + 20 + 5, X - 4, Y + 20);
            g.DrawLine(p1, X - 4, Y + 20 + 5, X + 1, Y + 20);
            g.DrawLine(p1, X + 1, Y + 20 + 5, X + 6, Y + 20);
            g.DrawLine(p1, X + 6, Y + 20 + 5, X + 12, Y + 20);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X - 10, Y + 1, 6, 6);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X + 4, Y + 1, 6, 6);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X - 10, Y + 17, 6, 6);
            g.FillEllipse(new SolidBrush(SupportDiagramGroupBox.BackColor), X + 4, Y + 17, 6, 6);
        }
        /// <summary>
        /// 横向
        /// </summary>
        public void CrossJoint_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            g.RotateTransform(-90);
            VerticalJoint_graph(-Y, X, p1, p2, g);
            g.ResetTransform();
        }
        /// <summary>
        /// 固定
        /// </summary>
        public void Fixed_graph(int X, int Y, Pen p1, Pen p2, Graphics g)
        {
            // The post rises 20 px above Y and the base sits at Y, so callers pass Y+20 to line
            // the base up with the other symbols.
            g.DrawLine(p1, X, Y, X, Y - 20);
            g.DrawLine(p2, X - 14, Y, X + 14, Y);
            g.DrawLine(p1, X - 14, Y + 5, X - 9, Y);
            g.DrawLine(p1, X - 9, Y + 5, X - 4, Y);
            g.DrawLine(p1, X - 4, Y + 5, X + 1, Y);
            g.DrawLine(p1, X + 1, Y + 5, X + 6, Y);
            g.DrawLine(p1, X + 6, Y + 5, X + 12, Y);
        }
        /// <summary>
        /// 刷新图示的内容
        /// </summary>
        private void SupportDiagramGroupBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Black, 2);
            // Six equal columns across the box, e.g. a width of 348 gives 58 px per column; symbol
            // i is centred at 58*(i-1)+40 with its label 30 px left and up.
            int eBetween = SupportDiagramGroupBox.ClientSize.Width / 6;
            int Y = 55;
            for (int i = 1; i < 7; i++)
            {
                int X = eBetween * (i - 1) + 40;
                g.DrawString("(" + i + ")", new Font("Times New Roman", 8F), Brushes.Black, X - 30, Y - 30);
            }
            VerticalSingleJoint_graph(40, Y, p1, p2, g);
            // The rotated symbols are shifted 10 px left and 6 px down so they line up with the
            // upright ones.
            CrossSingleJoint_graph(eBetween + 40 - 10, Y + 6, p1, p2, g);
            FixedJoint_graph(eBetween * 2 + 40, Y, p1, p2, g);
            VerticalJoint_graph(eBetween * 3 + 40, Y, p1, p2, g);
            CrossJoint_graph(eBetween * 4 + 40 - 10, Y + 6, p1, p2, g);
            Fixed_graph(eBetween * 5 + 40, Y + 20, p1, p2, g);
            // The pens are created for each paint and released here.
            p1.Dispose();
            p2.Dispose();
        }
        /// <summary>
        /// 清除资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SupportDiagramGroupBox = new System.Windows.Forms.GroupBox();
            this.SupportGroupBox = new System.Windows.Forms.GroupBox();
            this.cobPointNo = new System.Windows.Forms.ComboBox();
            this.tbSetaCoor = new System.Windows.Forms.TextBox();
            this.SetaCoordinateLabel = new System.Windows.Forms.Label();
            this.cobSupportType = new System.Windows.Forms.ComboBox();
            this.SupportTypeLabel = new System.Windows.Forms.Label();
            this.tbYCoor = new System.Windows.Forms.TextBox();
            this.PointNoLabel = new System.Windows.Forms.Label();
            this.tbXCoor = new System.Windows.Forms.TextBox();
            this.CoordinateLabel = new System.Windows.Forms.Label();
            this.XCoordinateLabel = new System.Windows.Forms.Label();
            this.YCoordinateLabel = new System.Windows.Forms.Label();
            this.btnAffirm = new System.Windows.Forms.Button();
            this.SupportGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SupportDiagramGroupBox
            // 
            this.SupportDiagramGroupBox.Location = new System.Drawing.Point(12, 12);
            this.SupportDiagramGroupBox.Name = "SupportDiagramGroupBox";
            this.SupportDiagramGroupBox.Size = new System.Drawing.Size(350, 100);
            this.SupportDiagramGroupBox.TabIndex = 0;
            this.SupportDiagramGroupBox.TabStop = false;
            this.SupportDiagramGroupBox.Text = "支座图示";
            this.SupportDiagramGroupBox.Paint += new System.Windows.Forms.PaintEventHandler(this.SupportDiagramGroupBox_Paint);
            // 
            // SupportGroupBox
            // 
            this.SupportGroupBox.Controls.Add(this.cobPointNo);
            this.SupportGroupBox.Controls.Add(this.tbSetaCoor);
            this.SupportGroupBox.Controls.Add(this.SetaCoordinateLabel);
            this.SupportGroupBox.Controls.Add(this.cobSupportType);
            this.SupportGroupBox.Controls.Add(this.SupportTypeLabel);
            this.SupportGroupBox.Controls.Add(this.tbYCoor);
            this.SupportGroupBox.Controls.Add(this.PointNoLabel);
            this.SupportGroupBox.Controls.Add(this.tbXCoor);
            this.SupportGroupBox.Controls.Add(this.CoordinateLabel);
            this.SupportGroupBox.Controls.Add(this.XCoordinateLabel);
            this.SupportGroupBox.Controls.Add(this.YCoordinateLabel);
            this.SupportGroupBox.Location = new System.Drawing.Point(12, 128);
            this.SupportGroupBox.Name = "SupportGroupBox";
            this.SupportGroupBox.Size = new System.Drawing.Size(350, 167);
            this.SupportGroupBox.TabIndex = 1;
            this.SupportGroupBox.TabStop = false;
            this.SupportGroupBox.Text = "支座定义";
            // 
            // cobPointNo
            // 
            this.cobPointNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPointNo.FormattingEnabled = true;
            this.cobPointNo.Location = new System.Drawing.Point(139, 21);
            this.cobPointNo.Name = "cobPointNo";
            this.cobPointNo.Size = new System.Drawing.Size(74, 20);
            this.cobPointNo.TabIndex = 18;
            // 
            // tbSetaCoor
            // 
            this.tbSetaCoor.Location = new System.Drawing.Point(138, 131);
            this.tbSetaCoor.Name = "tbSetaCoor";
            this.tbSetaCoor.Size = new System.Drawing.Size(75, 21);
            this.tbSetaCoor.TabIndex = 17;
            this.tbSetaCoor.Text = "0";
            // 
            // SetaCoordinateLabel
            // 
            this.SetaCoordinateLabel.AutoSize = true;
            this.SetaCoordinateLabel.Location = new System.Drawing.Point(109, 134);
            this.SetaCoordinateLabel.Name = "SetaCoordinateLabel";
            this.SetaCoordinateLabel.Size = new System.Drawing.Size(29, 12);
            this.SetaCoordinateLabel.TabIndex = 16;
            this.SetaCoordinateLabel.Text = "θ：";
            // 
            // cobSupportType
            // 
            this.cobSupportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobSupportType.FormattingEnabled = true;
            this.cobSupportType.Items.AddRange(new object[] {
            "（1）单铰支座竖向",
            "（2）单铰支座横向",
            "（3）固定铰支座",
            "（4）滑动铰支座竖向",
            "（5）滑动铰支座横向",
            "（6）固定支座"});
            this.cobSupportType.Location = new System.Drawing.Point(138, 47);
            this.cobSupportType.Name = "cobSupportType";
            this.cobSupportType.Size = new System.Drawing.Size(140, 20);
            this.cobSupportType.TabIndex = 15;
            this.cobSupportType.SelectedIndexChanged += new System.EventHandler(this.cobSupportType_SelectedIndexChanged);
            // 
            // SupportTypeLabel
            // 
            this.SupportTypeLabel.AutoSize = true;
            this.SupportTypeLabel.Location = new System.Drawing.Point(47, 49);
            this.SupportTypeLabel.Name = "SupportTypeLabel";
            this.SupportTypeLabel.Size = new System.Drawing.Size(65, 12);
            this.SupportTypeLabel.TabIndex = 14;
            this.SupportTypeLabel.Text = "支座类型：";
            // 
            // tbYCoor
            // 
            this.tbYCoor.Location = new System.Drawing.Point(138, 104);
            this.tbYCoor.Name = "tbYCoor";
            this.tbYCoor.Size = new System.Drawing.Size(75, 21);
            this.tbYCoor.TabIndex = 13;
            this.tbYCoor.Text = "0";
            // 
            // PointNoLabel
            // 
            this.PointNoLabel.AutoSize = true;
            this.PointNoLabel.Location = new System.Drawing.Point(47, 24);
            this.PointNoLabel.Name = "PointNoLabel";
            this.PointNoLabel.Size = new System.Drawing.Size(65, 12);
            this.PointNoLabel.TabIndex = 7;
            this.PointNoLabel.Text = "结点编号：";
            // 
            // tbXCoor
            // 
            this.tbXCoor.Location = new System.Drawing.Point(138, 73);
            this.tbXCoor.Name = "tbXCoor";
            this.tbXCoor.Size = new System.Drawing.Size(75, 21);
            this.tbXCoor.TabIndex = 12;
            this.tbXCoor.Text = "0";
            // 
            // CoordinateLabel
            // 
            this.CoordinateLabel.AutoSize = true;
            this.CoordinateLabel.Location = new System.Drawing.Point(47, 76);
            this.CoordinateLabel.Name = "CoordinateLabel";
            this.CoordinateLabel.Size = new System.Drawing.Size(53, 12);
            this.CoordinateLabel.TabIndex = 8;
            this.CoordinateLabel.Text = "支座位移";
            // 
            // XCoordinateLabel
            // 
            this.XCoordinateLabel.AutoSize = true;
            this.XCoordinateLabel.Location = new System.Drawing.Point(109, 76);
            this.XCoordinateLabel.Name = "XCoordinateLabel";
            this.XCoordinateLabel.Size = new System.Drawing.Size(23, 12);
            this.XCoordinateLabel.TabIndex = 9;
            this.XCoordinateLabel.Text = "x：";
            // 
            // YCoordinateLabel
            // 
            this.YCoordinateLabel.AutoSize = true;
            this.YCoordinateLabel.Location = new System.Drawing.Point(109, 107);
            this.YCoordinateLabel.Name = "YCoordinateLabel";
            this.YCoordinateLabel.Size = new System.Drawing.Size(23, 12);
            this.YCoordinateLabel.TabIndex = 10;
            this.YCoordinateLabel.Text = "y：";
            // 
            // btnAffirm
            // 
            this.btnAffirm.Location = new System.Drawing.Point(150, 301);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(75, 23);
            this.btnAffirm.TabIndex = 4;
            this.btnAffirm.Text = "确认";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // SupportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 336);
            this.Controls.Add(this.SupportGroupBox);
            this.Controls.Add(this.btnAffirm);
            this.Controls.Add(this.SupportDiagramGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支座";
            this.Load += new System.EventHandler(this.SupportForm_Load);
            this.SupportGroupBox.ResumeLayout(false);
            this.SupportGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox SupportDiagramGroupBox;
        private System.Windows.Forms.GroupBox SupportGroupBox;
        private System.Windows.Forms.TextBox tbSetaCoor;
        private System.Windows.Forms.Label SetaCoordinateLabel;
        private System.Windows.Forms.ComboBox cobSupportType;
        private System.Windows.Forms.Label SupportTypeLabel;
        private System.Windows.Forms.TextBox tbYCoor;
        private System.Windows.Forms.Label PointNoLabel;
        private System.Windows.Forms.TextBox tbXCoor;
        private System.Windows.Forms.Label CoordinateLabel;
        private System.Windows.Forms.Label XCoordinateLabel;
        private System.Windows.Forms.Label YCoordinateLabel;
        private System.Windows.Forms.Button btnAffirm;
        private System.Windows.Forms.ComboBox cobPointNo;
        #endregion

        /// <summary>
        /// Raised once per confirmation with a single record line; it stays null until someone
        /// subscribes.
        /// </summary>
        public event setTextValue setFormTextValue;
    }
    /// <summary>
    /// 委托 界面值传递
    /// </summary>
    /// <param name="textValue"></param>
    public delegate void setTextValue(string textValue);
}
