/*
 * Refuses to send when the message box is blank. Otherwise it builds a mail from the name and
 * email fields and sends it. On success it shows a notice and closes the form. Any exception is
 * shown and the form stays open with the text intact, so the user can send it again.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// Sends a comment or question by SMTP to the support address, through the server that the
    /// smtp_host and smtp_port settings name.
    /// </summary>
    public partial class send_mail : Form
    {
        public send_mail()
        {
            InitializeComponent();
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty, and nothing is sent.
            if (tb_matn.Text.Trim() == "")
            {
                MessageBox.Show("متن پیام را وارد نمایید", "خطا");
                return;
            }
            try
            {
                using (MailMessage message = new MailMessage())
                using (SmtpClient client = new SmtpClient(Properties.Settings.Default.smtp_host, Properties.Settings.Default.smtp_port))
                {
                    // MailAddress throws on an empty or malformed address, and the catch below
                    // reports this the same way as a failed send.
                    message.From = new MailAddress(tb_email.Text, tb_name.Text);
                    message.To.Add("support@decision-help.example");
                    message.Subject = "نظر، پیشنهاد یا سوال: " + tb_name.Text;
                    message.Body = tb_matn.Text;
                    client.Send(message);
                }
                MessageBox.Show("پیام شما با موفقیت ارسال شد", "اعلان");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ارسال پیام انجام نشد: " + ex.Message, "خطا");
            }
        }
    }
}
