namespace topsis3
{
    partial class send_mail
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
            this.tb_name = new System.Windows.Forms.TextBox();
            this.lb_email = new System.Windows.Forms.Label();
            this.tb_email = new System.Windows.Forms.TextBox();
            this.lb_matn = new System.Windows.Forms.Label();
            this.tb_matn = new System.Windows.Forms.TextBox();
            this.btn_send = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(12, 15);
            this.lb_name.Name = "lb_name";
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "نام:";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(100, 12);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(272, 20);
            this.tb_name.TabIndex = 1;
            // 
            // lb_email
            // 
            this.lb_email.AutoSize = true;
            this.lb_email.Location = new System.Drawing.Point(12, 45);
            this.lb_email.Name = "lb_email";
            this.lb_email.TabIndex = 2;
            this.lb_email.Text = "ایمیل:";
            // 
            // tb_email
            // 
            this.tb_email.Location = new System.Drawing.Point(100, 42);
            this.tb_email.Name = "tb_email";
            this.tb_email.Size = new System.Drawing.Size(272, 20);
            this.tb_email.TabIndex = 3;
            // 
            // lb_matn
            // 
            this.lb_matn.AutoSize = true;
            this.lb_matn.Location = new System.Drawing.Point(12, 75);
            this.lb_matn.Name = "lb_matn";
            this.lb_matn.TabIndex = 4;
            this.lb_matn.Text = "پیام:";
            // 
            // tb_matn
            // 
            this.tb_matn.Location = new System.Drawing.Point(100, 72);
            this.tb_matn.Multiline = true;
            this.tb_matn.Name = "tb_matn";
            this.tb_matn.Size = new System.Drawing.Size(272, 150);
            this.tb_matn.TabIndex = 5;
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(272, 232);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(100, 28);
            this.btn_send.TabIndex = 6;
            this.btn_send.Text = "ارسال";
            this.btn_send.UseVisualStyleBackColor = true;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // send_mail
            // 
            this.ClientSize = new System.Drawing.Size(384, 272);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_matn);
            this.Controls.Add(this.lb_matn);
            this.Controls.Add(this.tb_email);
            this.Controls.Add(this.lb_email);
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "send_mail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ارسال نظر، پیشنهاد و سوال";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Label lb_email;
        private System.Windows.Forms.TextBox tb_email;
        private System.Windows.Forms.Label lb_matn;
        private System.Windows.Forms.TextBox tb_matn;
        private System.Windows.Forms.Button btn_send;
    }
}
