namespace topsis3.Help
{
    partial class Form3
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
            this.tb_matn.Text = "تاپسیس (TOPSIS) یک روش تصمیم گیری چند معیاره برای رتبه بندی گزینه هاست. گزینه برتر کمترین فاصله را از راه حل ایده آل مثبت و بیشترین فاصله را از راه حل ایده آل منفی دارد.\r\n\r\nگام اول: ایجاد ماتریس تصمیم؛ گزینه ها در سطرها و معیارها در ستون ها. اگر چند خبره نظر داده باشند، میانگین ماتریس های آنها گرفته می شود.\r\nگام دوم: نرمال سازی؛ هر مقدار بر اندازه بردار ستون خود (جذر مجموع مربعات) تقسیم می شود.\r\nگام سوم: وزن دهی؛ ماتریس نرمال در وزن معیارها ضرب می شود. وزن ها به روش آنتروپی شانون محاسبه یا به صورت دستی وارد می شوند.\r\nگام چهارم: راه حل ایده آل مثبت و منفی؛ برای معیار مثبت بیشترین مقدار هر ستون ایده آل مثبت و کمترین مقدار ایده آل منفی است و برای معیار منفی برعکس.\r\nگام پنجم: فاصله اقلیدسی هر گزینه از ایده آل مثبت و از ایده آل منفی محاسبه می شود.\r\nگام ششم: ضریب نزدیکی هر گزینه برابر است با فاصله از ایده آل منفی تقسیم بر مجموع فاصله از ایده آل مثبت و منفی. این ضریب بین 0 و 1 است و گزینه با ضریب بزرگتر رتبه بهتری دارد.";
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
            // Form3
            // 
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.tb_matn);
            this.Name = "Form3";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تاپسیس چیست؟";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_matn;
        private System.Windows.Forms.Button btn_close;
    }
}
