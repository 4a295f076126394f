using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace StructureLab
{
    public partial class LoadForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ComboBox cobElementNo;
        private System.Windows.Forms.Label LoadReminderLabel;
        private System.Windows.Forms.ComboBox cobLoadAngle;
        private System.Windows.Forms.Label LoadAngleLabel;
        private System.Windows.Forms.ComboBox cobToLeftPlace;
        private System.Windows.Forms.ComboBox cobLeftPlace;
        private System.Windows.Forms.TextBox tbLoadValue;
        private System.Windows.Forms.Label LoadValueLabel;
        private System.Windows.Forms.ComboBox cobLoadType;
        private System.Windows.Forms.Label LoadTypeLabel;
        private System.Windows.Forms.GroupBox LoadGroupBox;
        private System.Windows.Forms.Label ElementNoLabel;
        private System.Windows.Forms.Label LoadPlaceLabel;
        private System.Windows.Forms.Label LeftDistanceLabel;
        private System.Windows.Forms.Label ToLeftPlaceLabel;
        private System.Windows.Forms.GroupBox LoadDiagramGroupBox;
        private System.Windows.Forms.Button btnAffirm;
        private System.Windows.Forms.Button btnPreview;

        private void InitializeComponent()
        {
            this.LoadGroupBox = new System.Windows.Forms.GroupBox();
            this.cobElementNo = new System.Windows.Forms.ComboBox();
            this.LoadReminderLabel = new System.Windows.Forms.Label();
            this.cobLoadAngle = new System.Windows.Forms.ComboBox();
            this.LoadAngleLabel = new System.Windows.Forms.Label();
            this.cobToLeftPlace = new System.Windows.Forms.ComboBox();
            this.cobLeftPlace = new System.Windows.Forms.ComboBox();
            this.tbLoadValue = new System.Windows.Forms.TextBox();
            this.LoadValueLabel = new System.Windows.Forms.Label();
            this.cobLoadType = new System.Windows.Forms.ComboBox();
            this.LoadTypeLabel = new System.Windows.Forms.Label();
            this.ElementNoLabel = new System.Windows.Forms.Label();
            this.LoadPlaceLabel = new System.Windows.Forms.Label();
            this.LeftDistanceLabel = new System.Windows.Forms.Label();
            this.ToLeftPlaceLabel = new System.Windows.Forms.Label();
            this.LoadDiagramGroupBox = new System.Windows.Forms.GroupBox();
            this.btnAffirm = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.LoadGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoadGroupBox
            // 
            this.LoadGroupBox.Controls.Add(this.cobElementNo);
            this.LoadGroupBox.Controls.Add(this.LoadReminderLabel);
            this.LoadGroupBox.Controls.Add(this.cobLoadAngle);
            this.LoadGroupBox.Controls.Add(this.LoadAngleLabel);
            this.LoadGroupBox.Controls.Add(this.cobToLeftPlace);
            this.LoadGroupBox.Controls.Add(this.cobLeftPlace);
            this.LoadGroupBox.Controls.Add(this.tbLoadValue);
            this.LoadGroupBox.Controls.Add(this.LoadValueLabel);
            this.LoadGroupBox.Controls.Add(this.cobLoadType);
            this.LoadGroupBox.Controls.Add(this.LoadTypeLabel);
            this.LoadGroupBox.Controls.Add(this.ElementNoLabel);
            this.LoadGroupBox.Controls.Add(this.LoadPlaceLabel);
            this.LoadGroupBox.Controls.Add(this.LeftDistanceLabel);
            this.LoadGroupBox.Controls.Add(this.ToLeftPlaceLabel);
            this.LoadGroupBox.Location = new System.Drawing.Point(12, 169);
            this.LoadGroupBox.Name = "LoadGroupBox";
            this.LoadGroupBox.Size = new System.Drawing.Size(400, 189);
            this.LoadGroupBox.TabIndex = 0;
            this.LoadGroupBox.TabStop = false;
            this.LoadGroupBox.Text = "荷载定义";
            // 
            // cobElementNo
            // 
            this.cobElementNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobElementNo.FormattingEnabled = true;
            this.cobElementNo.Location = new System.Drawing.Point(105, 29);
            this.cobElementNo.Name = "cobElementNo";
            this.cobElementNo.Size = new System.Drawing.Size(147, 20);
            this.cobElementNo.TabIndex = 36;
            // 
            // LoadReminderLabel
            // 
            this.LoadReminderLabel.AutoSize = true;
            this.LoadReminderLabel.Location = new System.Drawing.Point(201, 160);
            this.LoadReminderLabel.Name = "LoadReminderLabel";
            this.LoadReminderLabel.Size = new System.Drawing.Size(167, 12);
            this.LoadReminderLabel.TabIndex = 35;
            this.LoadReminderLabel.Text = "提示：从左端指向右端为0度。";
            // 
            // cobLoadAngle
            // 
            this.cobLoadAngle.FormattingEnabled = true;
            this.cobLoadAngle.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.cobLoadAngle.Location = new System.Drawing.Point(105, 157);
            this.cobLoadAngle.Name = "cobLoadAngle";
            this.cobLoadAngle.Size = new System.Drawing.Size(84, 20);
            this.cobLoadAngle.TabIndex = 34;
            // 
            // LoadAngleLabel
            // 
            this.LoadAngleLabel.AutoSize = true;
            this.LoadAngleLabel.Location = new System.Drawing.Point(34, 160);
            this.LoadAngleLabel.Name = "LoadAngleLabel";
            this.LoadAngleLabel.Size = new System.Drawing.Size(65, 12);
            this.LoadAngleLabel.TabIndex = 33;
            this.LoadAngleLabel.Text = "荷载角度：";
            // 
            // cobToLeftPlace
            // 
            this.cobToLeftPlace.FormattingEnabled = true;
            this.cobToLeftPlace.Items.AddRange(new object[] {
            "0",
            "1/4",
            "1/3",
            "1/2",
            "2/3",
            "3/4",
            "1"});
            this.cobToLeftPlace.Location = new System.Drawing.Point(293, 126);
            this.cobToLeftPlace.Name = "cobToLeftPlace";
            this.cobToLeftPlace.Size = new System.Drawing.Size(59, 20);
            this.cobToLeftPlace.TabIndex = 32;
            // 
            // cobLeftPlace
            // 
            this.cobLeftPlace.FormattingEnabled = true;
            this.cobLeftPlace.Items.AddRange(new object[] {
            "0",
            "1/4",
            "1/3",
            "1/2",
            "2/3",
            "3/4",
            "1"});
            this.cobLeftPlace.Location = new System.Drawing.Point(158, 126);
            this.cobLeftPlace.Name = "cobLeftPlace";
            this.cobLeftPlace.Size = new System.Drawing.Size(59, 20);
            this.cobLeftPlace.TabIndex = 31;
            this.cobLeftPlace.SelectedIndexChanged += new System.EventHandler(this.cobLeftPlace_SelectedIndexChanged);
            // 
            // tbLoadValue
            // 
            this.tbLoadValue.Location = new System.Drawing.Point(105, 92);
            this.tbLoadValue.Name = "tbLoadValue";
            this.tbLoadValue.Size = new System.Drawing.Size(147, 21);
            this.tbLoadValue.TabIndex = 30;
            // 
            // LoadValueLabel
            // 
            this.LoadValueLabel.AutoSize = true;
            this.LoadValueLabel.Location = new System.Drawing.Point(34, 96);
            this.LoadValueLabel.Name = "LoadValueLabel";
            this.LoadValueLabel.Size = new System.Drawing.Size(65, 12);
            this.LoadValueLabel.TabIndex = 29;
            this.LoadValueLabel.Text = "荷载大小：";
            // 
            // cobLoadType
            // 
            this.cobLoadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadType.FormattingEnabled = true;
            this.cobLoadType.Items.AddRange(new object[] {
            "（1）集中力",
            "（2）集中力矩",
            "（3）均布荷载（沿单元）",
            "（4）均布荷载（水平向）",
            "（5）均布荷载（沿竖向）"});
            this.cobLoadType.Location = new System.Drawing.Point(105, 61);
            this.cobLoadType.Name = "cobLoadType";
            this.cobLoadType.Size = new System.Drawing.Size(147, 20);
            this.cobLoadType.TabIndex = 26;
            this.cobLoadType.SelectedIndexChanged += new System.EventHandler(this.cobLoadType_SelectedIndexChanged);
            // 
            // LoadTypeLabel
            // 
            this.LoadTypeLabel.AutoSize = true;
            this.LoadTypeLabel.Location = new System.Drawing.Point(34, 63);
            this.LoadTypeLabel.Name = "LoadTypeLabel";
            this.LoadTypeLabel.Size = new System.Drawing.Size(65, 12);
            this.LoadTypeLabel.TabIndex = 25;
            this.LoadTypeLabel.Text = "荷载类型：";
            // 
            // ElementNoLabel
            // 
            this.ElementNoLabel.AutoSize = true;
            this.ElementNoLabel.Location = new System.Drawing.Point(34, 32);
            this.ElementNoLabel.Name = "ElementNoLabel";
            this.ElementNoLabel.Size = new System.Drawing.Size(65, 12);
            this.ElementNoLabel.TabIndex = 18;
            this.ElementNoLabel.Text = "单元编号：";
            // 
            // LoadPlaceLabel
            // 
            this.LoadPlaceLabel.AutoSize = true;
            this.LoadPlaceLabel.Location = new System.Drawing.Point(34, 129);
            this.LoadPlaceLabel.Name = "LoadPlaceLabel";
            this.LoadPlaceLabel.Size = new System.Drawing.Size(65, 12);
            this.LoadPlaceLabel.TabIndex = 19;
            this.LoadPlaceLabel.Text = "荷载位置：";
            // 
            // LeftDistanceLabel
            // 
            this.LeftDistanceLabel.AutoSize = true;
            this.LeftDistanceLabel.Location = new System.Drawing.Point(103, 129);
            this.LeftDistanceLabel.Name = "LeftDistanceLabel";
            this.LeftDistanceLabel.Size = new System.Drawing.Size(41, 12);
            this.LeftDistanceLabel.TabIndex = 20;
            this.LeftDistanceLabel.Text = "距左端";
            // 
            // ToLeftPlaceLabel
            // 
            this.ToLeftPlaceLabel.AutoSize = true;
            this.ToLeftPlaceLabel.Location = new System.Drawing.Point(250, 129);
            this.ToLeftPlaceLabel.Name = "ToLeftPlaceLabel";
            this.ToLeftPlaceLabel.Size = new System.Drawing.Size(17, 12);
            this.ToLeftPlaceLabel.TabIndex = 21;
            this.ToLeftPlaceLabel.Text = "到";
            // 
            // LoadDiagramGroupBox
            // 
            this.LoadDiagramGroupBox.Location = new System.Drawing.Point(12, 12);
            this.LoadDiagramGroupBox.Name = "LoadDiagramGroupBox";
            this.LoadDiagramGroupBox.Size = new System.Drawing.Size(400, 150);
            this.LoadDiagramGroupBox.TabIndex = 1;
            this.LoadDiagramGroupBox.TabStop = false;
            this.LoadDiagramGroupBox.Text = "荷载图示";
            this.LoadDiagramGroupBox.Paint += new System.Windows.Forms.PaintEventHandler(this.LoadDiagramGroupBox_Paint);
            // 
            // btnAffirm
            // 
            this.btnAffirm.Location = new System.Drawing.Point(227, 373);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(75, 23);
            this.btnAffirm.TabIndex = 7;
            this.btnAffirm.Text = "确认";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(104, 373);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 6;
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // LoadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 408);
            this.Controls.Add(this.btnAffirm);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.LoadDiagramGroupBox);
            this.Controls.Add(this.LoadGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "荷载";
            this.Load += new System.EventHandler(this.LoadForm_Load);
            this.LoadGroupBox.ResumeLayout(false);
            this.LoadGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
