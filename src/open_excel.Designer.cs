namespace topsis3
{
    partial class open_excel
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
            this.tb_matn = new System.Windows.Forms.TextBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tb_matn
            // 
            this.tb_matn.Location = new System.Drawing.Point(12, 12);
            this.tb_matn.Multiline = true;
            this.tb_matn.Name = "tb_matn";
            this.tb_matn.ReadOnly = true;
            this.tb_matn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_matn.Size = new System.Drawing.Size(560, 300);
            this.tb_matn.TabIndex = 0;
            this.tb_matn.Text = "برای باز کردن یک پروژه از اکسل، اولین برگه فایل را به این شکل بچینید (سطر 1 و ستون A اولین سطر و ستون هستند):\r\n\r\nخانه A2: تعداد گزینه ها\r\nخانه B2: تعداد معیارها (در مسئله رتبه بندی بر اساس امتیاز خبرگان: تعداد خبرگان)\r\nخانه C2: تعداد خبرگان؛ اگر خالی بماند، مسئله از نوع رتبه بندی بر اساس امتیاز خبرگان خوانده می شود.\r\nسطر 7، از ستون B به بعد: وزن هر معیار (عدد)\r\nسطر 8، از ستون B به بعد: نوع معیار؛ - یا بله برای معیار منفی و + برای معیار مثبت\r\nسطر 9، از ستون B به بعد: نام معیارها\r\nاز سطر 10 به بعد: در ستون A نام گزینه ها و در ستون های B به بعد امتیاز هر گزینه در هر معیار (عدد)\r\nاگر چند خبره باشند، ماتریس هر خبره بعد از دو سطر فاصله از پایان ماتریس خبره قبلی شروع می شود.\r\n\r\nساده ترین راه دیدن این قالب: یک پروژه را با «ذخیره در اکسل» ذخیره کنید و فایل آن را ببینید.";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(472, 322);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 28);
            this.btn_close.TabIndex = 1;
            this.btn_close.Text = "بستن";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // open_excel
            // 
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.tb_matn);
            this.Name = "open_excel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "آموزش باز کردن از اکسل";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_matn;
        private System.Windows.Forms.Button btn_close;
    }
}
