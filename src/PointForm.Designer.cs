namespace StructureLab
{
    partial class PointForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.PointGroupBox = new System.Windows.Forms.GroupBox();
            this.tbYCoor = new System.Windows.Forms.TextBox();
            this.tbXCoor = new System.Windows.Forms.TextBox();
            this.tbPointNo = new System.Windows.Forms.TextBox();
            this.YCoordinateLabel = new System.Windows.Forms.Label();
            this.XCoordinateLabel = new System.Windows.Forms.Label();
            this.CoordinateLabel = new System.Windows.Forms.Label();
            this.PointNoLabel = new System.Windows.Forms.Label();
            this.btnAffirm = new System.Windows.Forms.Button();
            this.PointGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PointGroupBox
            // 
            this.PointGroupBox.Controls.Add(this.tbYCoor);
            this.PointGroupBox.Controls.Add(this.tbXCoor);
            this.PointGroupBox.Controls.Add(this.tbPointNo);
            this.PointGroupBox.Controls.Add(this.YCoordinateLabel);
            this.PointGroupBox.Controls.Add(this.XCoordinateLabel);
            this.PointGroupBox.Controls.Add(this.CoordinateLabel);
            this.PointGroupBox.Controls.Add(this.PointNoLabel);
            this.PointGroupBox.Location = new System.Drawing.Point(12, 12);
            this.PointGroupBox.Name = "PointGroupBox";
            this.PointGroupBox.Size = new System.Drawing.Size(260, 140);
            this.PointGroupBox.TabIndex = 0;
            this.PointGroupBox.TabStop = false;
            this.PointGroupBox.Text = "结点定义";
            // 
            // tbYCoor
            // 
            this.tbYCoor.Location = new System.Drawing.Point(127, 97);
            this.tbYCoor.Name = "tbYCoor";
            this.tbYCoor.Size = new System.Drawing.Size(55, 21);
            this.tbYCoor.TabIndex = 6;
            this.tbYCoor.Text = "0";
            // 
            // tbXCoor
            // 
            this.tbXCoor.Location = new System.Drawing.Point(127, 66);
            this.tbXCoor.Name = "tbXCoor";
            this.tbXCoor.Size = new System.Drawing.Size(55, 21);
            this.tbXCoor.TabIndex = 5;
            this.tbXCoor.Text = "0";
            // 
            // tbPointNo
            // 
            this.tbPointNo.Location = new System.Drawing.Point(127, 31);
            this.tbPointNo.Name = "tbPointNo";
            this.tbPointNo.Size = new System.Drawing.Size(55, 21);
            this.tbPointNo.TabIndex = 4;
            this.tbPointNo.Text = "1";
            // 
            // YCoordinateLabel
            // 
            this.YCoordinateLabel.AutoSize = true;
            this.YCoordinateLabel.Location = new System.Drawing.Point(78, 100);
            this.YCoordinateLabel.Name = "YCoordinateLabel";
            this.YCoordinateLabel.Size = new System.Drawing.Size(23, 12);
            this.YCoordinateLabel.TabIndex = 3;
            this.YCoordinateLabel.Text = "y：";
            // 
            // XCoordinateLabel
            // 
            this.XCoordinateLabel.AutoSize = true;
            this.XCoordinateLabel.Location = new System.Drawing.Point(78, 69);
            this.XCoordinateLabel.Name = "XCoordinateLabel";
            this.XCoordinateLabel.Size = new System.Drawing.Size(23, 12);
            this.XCoordinateLabel.TabIndex = 2;
            this.XCoordinateLabel.Text = "x：";
            // 
            // CoordinateLabel
            // 
            this.CoordinateLabel.AutoSize = true;
            this.CoordinateLabel.Location = new System.Drawing.Point(36, 69);
            this.CoordinateLabel.Name = "CoordinateLabel";
            this.CoordinateLabel.Size = new System.Drawing.Size(29, 12);
            this.CoordinateLabel.TabIndex = 1;
            this.CoordinateLabel.Text = "坐标";
            // 
            // PointNoLabel
            // 
            this.PointNoLabel.AutoSize = true;
            this.PointNoLabel.Location = new System.Drawing.Point(36, 34);
            this.PointNoLabel.Name = "PointNoLabel";
            this.PointNoLabel.Size = new System.Drawing.Size(65, 12);
            this.PointNoLabel.TabIndex = 0;
            this.PointNoLabel.Text = "结点编号：";
            // 
            // btnAffirm
            // 
            this.btnAffirm.Location = new System.Drawing.Point(92, 158);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(75, 23);
            this.btnAffirm.TabIndex = 2;
            this.btnAffirm.Text = "确认";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // PointForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 191);
            this.Controls.Add(this.btnAffirm);
            this.Controls.Add(this.PointGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结点";
            this.Load += new System.EventHandler(this.PointForm_Load);
            this.PointGroupBox.ResumeLayout(false);
            this.PointGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox PointGroupBox;
        private System.Windows.Forms.TextBox tbYCoor;
        private System.Windows.Forms.TextBox tbXCoor;
        private System.Windows.Forms.TextBox tbPointNo;
        private System.Windows.Forms.Label YCoordinateLabel;
        private System.Windows.Forms.Label XCoordinateLabel;
        private System.Windows.Forms.Label CoordinateLabel;
        private System.Windows.Forms.Label PointNoLabel;
        private System.Windows.Forms.Button btnAffirm;
    }
}
