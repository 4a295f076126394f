namespace StructureLab
{
    partial class ElementForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAffirm = new System.Windows.Forms.Button();
            this.ElementGroupBox = new System.Windows.Forms.GroupBox();
            this.tbElementNo = new System.Windows.Forms.TextBox();
            this.cobRightPoint = new System.Windows.Forms.ComboBox();
            this.cobLeftPoint = new System.Windows.Forms.ComboBox();
            this.ElementReminderLabel = new System.Windows.Forms.Label();
            this.cobRightConnection = new System.Windows.Forms.ComboBox();
            this.cobLeftConnection = new System.Windows.Forms.ComboBox();
            this.ConnectedWayLabel = new System.Windows.Forms.Label();
            this.LeftLabel = new System.Windows.Forms.Label();
            this.RightLabel = new System.Windows.Forms.Label();
            this.ConnectedPointLabel = new System.Windows.Forms.Label();
            this.ElementNoLabel = new System.Windows.Forms.Label();
            this.ElementDiagramGroupBox = new System.Windows.Forms.GroupBox();
            this.ElementGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAffirm
            // 
            this.btnAffirm.Location = new System.Drawing.Point(130, 283);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(75, 23);
            this.btnAffirm.TabIndex = 5;
            this.btnAffirm.Text = "确认";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // ElementGroupBox
            // 
            this.ElementGroupBox.Controls.Add(this.tbElementNo);
            this.ElementGroupBox.Controls.Add(this.cobRightPoint);
            this.ElementGroupBox.Controls.Add(this.cobLeftPoint);
            this.ElementGroupBox.Controls.Add(this.ElementReminderLabel);
            this.ElementGroupBox.Controls.Add(this.cobRightConnection);
            this.ElementGroupBox.Controls.Add(this.cobLeftConnection);
            this.ElementGroupBox.Controls.Add(this.ConnectedWayLabel);
            this.ElementGroupBox.Controls.Add(this.LeftLabel);
            this.ElementGroupBox.Controls.Add(this.RightLabel);
            this.ElementGroupBox.Controls.Add(this.ConnectedPointLabel);
            this.ElementGroupBox.Controls.Add(this.ElementNoLabel);
            this.ElementGroupBox.Location = new System.Drawing.Point(12, 12);
            this.ElementGroupBox.Name = "ElementGroupBox";
            this.ElementGroupBox.Size = new System.Drawing.Size(300, 173);
            this.ElementGroupBox.TabIndex = 3;
            this.ElementGroupBox.TabStop = false;
            this.ElementGroupBox.Text = "单元定义";
            // 
            // tbElementNo
            // 
            this.tbElementNo.Location = new System.Drawing.Point(108, 28);
            this.tbElementNo.Name = "tbElementNo";
            this.tbElementNo.Size = new System.Drawing.Size(78, 21);
            this.tbElementNo.TabIndex = 14;
            this.tbElementNo.Text = "1";
            // 
            // cobRightPoint
            // 
            this.cobRightPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRightPoint.FormattingEnabled = true;
            this.cobRightPoint.Location = new System.Drawing.Point(200, 73);
            this.cobRightPoint.Name = "cobRightPoint";
            this.cobRightPoint.Size = new System.Drawing.Size(78, 20);
            this.cobRightPoint.TabIndex = 13;
            // 
            // cobLeftPoint
            // 
            this.cobLeftPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLeftPoint.FormattingEnabled = true;
            this.cobLeftPoint.Location = new System.Drawing.Point(108, 73);
            this.cobLeftPoint.Name = "cobLeftPoint";
            this.cobLeftPoint.Size = new System.Drawing.Size(78, 20);
            this.cobLeftPoint.TabIndex = 12;
            this.cobLeftPoint.SelectedIndexChanged += new System.EventHandler(this.cobLeftPoint_SelectedIndexChanged);
            // 
            // ElementReminderLabel
            // 
            this.ElementReminderLabel.AutoSize = true;
            this.ElementReminderLabel.Location = new System.Drawing.Point(33, 145);
            this.ElementReminderLabel.Name = "ElementReminderLabel";
            this.ElementReminderLabel.Size = new System.Drawing.Size(233, 12);
            this.ElementReminderLabel.TabIndex = 11;
            this.ElementReminderLabel.Text = "提    示：  单元竖向时，以下端为左端。";
            // 
            // cobRightConnection
            // 
            this.cobRightConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRightConnection.FormattingEnabled = true;
            this.cobRightConnection.Items.AddRange(new object[] {
            "自由",
            "刚接",
            "铰接",
            "竖向自由",
            "横向自由"});
            this.cobRightConnection.Location = new System.Drawing.Point(200, 110);
            this.cobRightConnection.Name = "cobRightConnection";
            this.cobRightConnection.Size = new System.Drawing.Size(78, 20);
            this.cobRightConnection.TabIndex = 10;
            this.cobRightConnection.SelectedIndexChanged += new System.EventHandler(this.cobRightConnection_SelectedIndexChanged);
            // 
            // cobLeftConnection
            // 
            this.cobLeftConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLeftConnection.FormattingEnabled = true;
            this.cobLeftConnection.Items.AddRange(new object[] {
            "自由",
            "刚接",
            "铰接",
            "竖向自由",
            "横向自由"});
            this.cobLeftConnection.Location = new System.Drawing.Point(108, 110);
            this.cobLeftConnection.Name = "cobLeftConnection";
            this.cobLeftConnection.Size = new System.Drawing.Size(78, 20);
            this.cobLeftConnection.TabIndex = 9;
            this.cobLeftConnection.SelectedIndexChanged += new System.EventHandler(this.cobLeftConnection_SelectedIndexChanged);
            // 
            // ConnectedWayLabel
            // 
            this.ConnectedWayLabel.AutoSize = true;
            this.ConnectedWayLabel.Location = new System.Drawing.Point(33, 113);
            this.ConnectedWayLabel.Name = "ConnectedWayLabel";
            this.ConnectedWayLabel.Size = new System.Drawing.Size(65, 12);
            this.ConnectedWayLabel.TabIndex = 8;
            this.ConnectedWayLabel.Text = "连接方式：";
            // 
            // LeftLabel
            // 
            this.LeftLabel.AutoSize = true;
            this.LeftLabel.Location = new System.Drawing.Point(116, 58);
            this.LeftLabel.Name = "LeftLabel";
            this.LeftLabel.Size = new System.Drawing.Size(41, 12);
            this.LeftLabel.TabIndex = 3;
            this.LeftLabel.Text = "左端：";
            // 
            // RightLabel
            // 
            this.RightLabel.AutoSize = true;
            this.RightLabel.Location = new System.Drawing.Point(212, 58);
            this.RightLabel.Name = "RightLabel";
            this.RightLabel.Size = new System.Drawing.Size(41, 12);
            this.RightLabel.TabIndex = 2;
            this.RightLabel.Text = "右端：";
            // 
            // ConnectedPointLabel
            // 
            this.ConnectedPointLabel.AutoSize = true;
            this.ConnectedPointLabel.Location = new System.Drawing.Point(33, 76);
            this.ConnectedPointLabel.Name = "ConnectedPointLabel";
            this.ConnectedPointLabel.Size = new System.Drawing.Size(65, 12);
            this.ConnectedPointLabel.TabIndex = 1;
            this.ConnectedPointLabel.Text = "连接结点：";
            // 
            // ElementNoLabel
            // 
            this.ElementNoLabel.AutoSize = true;
            this.ElementNoLabel.Location = new System.Drawing.Point(33, 31);
            this.ElementNoLabel.Name = "ElementNoLabel";
            this.ElementNoLabel.Size = new System.Drawing.Size(65, 12);
            this.ElementNoLabel.TabIndex = 0;
            this.ElementNoLabel.Text = "单元编号：";
            // 
            // ElementDiagramGroupBox
            // 
            this.ElementDiagramGroupBox.Location = new System.Drawing.Point(12, 191);
            this.ElementDiagramGroupBox.Name = "ElementDiagramGroupBox";
            this.ElementDiagramGroupBox.Size = new System.Drawing.Size(300, 80);
            this.ElementDiagramGroupBox.TabIndex = 6;
            this.ElementDiagramGroupBox.TabStop = false;
            this.ElementDiagramGroupBox.Text = "单元示意";
            this.ElementDiagramGroupBox.Paint += new System.Windows.Forms.PaintEventHandler(this.ElementDiagramGroupBox_Paint);
            // 
            // ElementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 318);
            this.Controls.Add(this.ElementDiagramGroupBox);
            this.Controls.Add(this.btnAffirm);
            this.Controls.Add(this.ElementGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ElementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单元";
            this.Load += new System.EventHandler(this.ElementForm_Load);
            this.ElementGroupBox.ResumeLayout(false);
            this.ElementGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnAffirm;
        private System.Windows.Forms.GroupBox ElementGroupBox;
        private System.Windows.Forms.Label LeftLabel;
        private System.Windows.Forms.Label RightLabel;
        private System.Windows.Forms.Label ConnectedPointLabel;
        private System.Windows.Forms.Label ElementNoLabel;
        private System.Windows.Forms.ComboBox cobRightConnection;
        private System.Windows.Forms.ComboBox cobLeftConnection;
        private System.Windows.Forms.Label ConnectedWayLabel;
        private System.Windows.Forms.Label ElementReminderLabel;
        private System.Windows.Forms.GroupBox ElementDiagramGroupBox;
        private System.Windows.Forms.ComboBox cobRightPoint;
        private System.Windows.Forms.ComboBox cobLeftPoint;
        private System.Windows.Forms.TextBox tbElementNo;
    }
}
