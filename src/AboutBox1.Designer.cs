namespace topsis3
{
    partial class AboutBox1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_version = new System.Windows.Forms.Label();
            this.lb_description = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(12, 12);
            this.lb_name.Name = "lb_name";
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "نرم افزار رتبه بندی گزینه های مختلف (تاپسیس)";
            // 
            // lb_version
            // 
            this.lb_version.AutoSize = true;
            this.lb_version.Location = new System.Drawing.Point(12, 40);
            this.lb_version.Name = "lb_version";
            this.lb_version.TabIndex = 1;
            // 
            // lb_description
            // 
            this.lb_description.Location = new System.Drawing.Point(12, 68);
            this.lb_description.Name = "lb_description";
            this.lb_description.Size = new System.Drawing.Size(360, 60);
            this.lb_description.TabIndex = 2;
            this.lb_description.Text = "رتبه بندی گزینه ها به روش تاپسیس با وزن دهی آنتروپی یا دستی، برای یک یا چند خبره.\r\nپشتیبانی: support@decision-help.example";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(272, 136);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 28);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "تایید";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(384, 176);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lb_description);
            this.Controls.Add(this.lb_version);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "درباره";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label lb_version;
        private System.Windows.Forms.Label lb_description;
        private System.Windows.Forms.Button btn_ok;
    }
}
