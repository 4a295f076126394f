namespace StructureLab
{
    partial class SectionForm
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
            this.SectionGroupBox = new System.Windows.Forms.GroupBox();
            this.cobElementNo = new System.Windows.Forms.ComboBox();
            this.tbEA = new System.Windows.Forms.TextBox();
            this.tbEI = new System.Windows.Forms.TextBox();
            this.EALabel = new System.Windows.Forms.Label();
            this.EILabel = new System.Windows.Forms.Label();
            this.ElementNoLabel = new System.Windows.Forms.Label();
            this.SectionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAffirm
            // 
            this.btnAffirm.Location = new System.Drawing.Point(91, 226);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(75, 23);
            this.btnAffirm.TabIndex = 5;
            this.btnAffirm.Text = "确认";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // SectionGroupBox
            // 
            this.SectionGroupBox.Controls.Add(this.cobElementNo);
            this.SectionGroupBox.Controls.Add(this.tbEA);
            this.SectionGroupBox.Controls.Add(this.tbEI);
            this.SectionGroupBox.Controls.Add(this.EALabel);
            this.SectionGroupBox.Controls.Add(this.EILabel);
            this.SectionGroupBox.Controls.Add(this.ElementNoLabel);
            this.SectionGroupBox.Location = new System.Drawing.Point(12, 12);
            this.SectionGroupBox.Name = "SectionGroupBox";
            this.SectionGroupBox.Size = new System.Drawing.Size(260, 187);
            this.SectionGroupBox.TabIndex = 3;
            this.SectionGroupBox.TabStop = false;
            this.SectionGroupBox.Text = "截面定义";
            // 
            // cobElementNo
            // 
            this.cobElementNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobElementNo.FormattingEnabled = true;
            this.cobElementNo.Location = new System.Drawing.Point(127, 31);
            this.cobElementNo.Name = "cobElementNo";
            this.cobElementNo.Size = new System.Drawing.Size(55, 20);
            this.cobElementNo.TabIndex = 7;
            // 
            // tbEA
            // 
            this.tbEA.Location = new System.Drawing.Point(127, 134);
            this.tbEA.Name = "tbEA";
            this.tbEA.Size = new System.Drawing.Size(55, 21);
            this.tbEA.TabIndex = 6;
            this.tbEA.Text = "1";
            // 
            // tbEI
            // 
            this.tbEI.Location = new System.Drawing.Point(127, 83);
            this.tbEI.Name = "tbEI";
            this.tbEI.Size = new System.Drawing.Size(55, 21);
            this.tbEI.TabIndex = 5;
            this.tbEI.Text = "1";
            // 
            // EALabel
            // 
            this.EALabel.AutoSize = true;
            this.EALabel.Location = new System.Drawing.Point(36, 137);
            this.EALabel.Name = "EALabel";
            this.EALabel.Size = new System.Drawing.Size(77, 12);
            this.EALabel.TabIndex = 3;
            this.EALabel.Text = "抗拉刚度EA：";
            // 
            // EILabel
            // 
            this.EILabel.AutoSize = true;
            this.EILabel.Location = new System.Drawing.Point(36, 86);
            this.EILabel.Name = "EILabel";
            this.EILabel.Size = new System.Drawing.Size(77, 12);
            this.EILabel.TabIndex = 2;
            this.EILabel.Text = "抗弯刚度EI：";
            // 
            // ElementNoLabel
            // 
            this.ElementNoLabel.AutoSize = true;
            this.ElementNoLabel.Location = new System.Drawing.Point(36, 34);
            this.ElementNoLabel.Name = "ElementNoLabel";
            this.ElementNoLabel.Size = new System.Drawing.Size(65, 12);
            this.ElementNoLabel.TabIndex = 0;
            this.ElementNoLabel.Text = "单元编号：";
            // 
            // SectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.btnAffirm);
            this.Controls.Add(this.SectionGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "截面";
            this.Load += new System.EventHandler(this.SectionForm_Load);
            this.SectionGroupBox.ResumeLayout(false);
            this.SectionGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnAffirm;
        private System.Windows.Forms.GroupBox SectionGroupBox;
        private System.Windows.Forms.TextBox tbEA;
        private System.Windows.Forms.TextBox tbEI;
        private System.Windows.Forms.Label EALabel;
        private System.Windows.Forms.Label EILabel;
        private System.Windows.Forms.Label ElementNoLabel;
        private System.Windows.Forms.ComboBox cobElementNo;
    }
}
