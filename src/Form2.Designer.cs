namespace topsis3
{
    partial class Form2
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
            this.lb_matn = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_matn
            // 
            this.lb_matn.Location = new System.Drawing.Point(12, 12);
            this.lb_matn.Name = "lb_matn";
            this.lb_matn.Size = new System.Drawing.Size(420, 120);
            this.lb_matn.TabIndex = 0;
            this.lb_matn.Text = "این نسخه از نرم افزار فعال نشده است و به صورت آزمایشی اجرا می شود.\r\n\r\nدر اجرای آزمایشی حداکثر 4 گزینه و 4 معیار قابل استفاده است، ذخیره در اکسل و ورد تعداد محدودی بار انجام می شود و باز کردن از اکسل، پروژه های گذشته و چاپ تنها در نسخه فعال در دسترس است.";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(172, 140);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 30);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "تایید";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(444, 182);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lb_matn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نسخه آزمایشی";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_matn;
        private System.Windows.Forms.Button btn_ok;
    }
}
