/*
 * Checks the result chart, printing, the help menu, comment mail and the external tools. Results
 * come from Ui.Calculate, a 3 by 2 matrix with entropy weights. Mail goes to a small local SMTP
 * server that records every line the client sends. External programs are replaced by a script that
 * logs each launch to a file.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace topsis3.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void Chart_shows_the_ranked_closeness_and_the_weights_as_columns()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Ui.Calculate gives closeness values of 0.778, 0.1237 and 0.222 for alternatives
                // 1 to 3, and weights of 0.274 and 0.726.
                Ui.Calculate(form);
                Ui.Get<ToolStripButton>(form, "btn_chart").PerformClick();

                // The chart form is not modal, so it is found among the open forms rather than
                // through Ui.Dialogs.
                Form shown = Application.OpenForms.Cast<Form>().Single(f => f is chart);
                Series closeness = Ui.Get<Chart>(shown, "chart1").Series[0];
                Series weights = Ui.Get<Chart>(shown, "chart2").Series[0];
                Assert.Equal(SeriesChartType.Column, closeness.ChartType);
                // Closeness points are sorted from high to low, so alternative 3 (0.222) comes
                // before alternative 2 (0.1237).
                Assert.Equal(new[] { "گزینه1:0.778", "گزینه3:0.222", "گزینه2:0.1237" }, closeness.Points.Select(p => p.AxisLabel + ":" + p.YValues[0]));
                Assert.Equal(new[] { "معیار1:0.274", "معیار2:0.726" }, weights.Points.Select(p => p.AxisLabel + ":" + p.YValues[0]));
            });
        }

        [Fact]
        public void Print_sends_the_result_page_to_the_printer_of_an_activated_copy()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Calculate(form);
                var print = Ui.Get<ToolStripButton>(form, "btn_print");
                // An unactivated copy only shows a message asking for activation.
                print.PerformClick();
                Assert.Equal(new[] { "لطفا ابتدا برنامه را فعال نمایید" }, Ui.Messages);

                // A printer is expected to write PDFs to a folder in the home directory; files
                // that exist before printing are set aside so only the new one counts.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
                var before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
                Properties.Settings.Default.tb = "to110";
                print.PerformClick();
                // Skip(1) passes over the Form2 shown at startup; Ui accepts the print dialog.
                Assert.Equal(new[] { "PrintDialog" }, Ui.Dialogs.Skip(1));
                string printed = null;
                // Polls up to 100 times at 200 ms intervals, 20 seconds in all, for the new file.
                for (int i = 0; i < 100 && printed == null; i++)
                {
                    Thread.Sleep(200);
                    printed = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault() : null;
                }
                Assert.NotNull(printed);
                // Waits for the file to be finished before its first four bytes are read and
                // matched against the PDF header.
                Thread.Sleep(500);
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(printed), 0, 4));
            });
        }

        [Fact]
        public void Help_menu_opens_its_dialogs_and_the_error_report_shows_the_support_address()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Get<ToolStripMenuItem>(form, "تاپسیسچیستToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "آموزشبازکردنازاکسلToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "دربارهToolStripMenuItem").PerformClick();
                // The three menu items add three dialogs after the Form2 shown at startup.
                Assert.Equal(new[] { "Form2", "Form3", "open_excel", "AboutBox1" }, Ui.Dialogs);

                // Record.Exception stops any exception from the click from ending the test, so
                // only the message text is checked; the first message must name the support
                // mailbox.
                Record.Exception(() => Ui.Get<ToolStripMenuItem>(form, "گزارشخطاToolStripMenuItem").PerformClick());
                Assert.Contains("support@decision-help.example", Ui.Messages[0]);
            });
        }

        /// <summary>A one-message SMTP server on 127.0.0.1; it returns what the client sent.</summary>
        private static Thread Smtp_listener(TcpListener listener, StringBuilder received)
        {
            // Serves one connection. It greets with 220 and records every line; it answers 354 to
            // DATA, then 250 once a lone dot ends the message, 221 to QUIT (which ends the
            // session), and 250 to any other command.
            var thread = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.ASCII))
                using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 localhost");
                    bool data = false;
                    for (string line; (line = reader.ReadLine()) != null;)
                    {
                        received.AppendLine(line);
                        if (data)
                        {
                            if (line == ".") { data = false; writer.WriteLine("250 queued"); }
                        }
                        else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                        else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                }
            });
            // Runs as a background thread, so an accept that never completes cannot keep the test
            // process alive.
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        [Fact]
        public void Comment_is_sent_by_smtp_to_support_and_an_empty_one_is_refused()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new StringBuilder();
            Thread server = Smtp_listener(listener, received);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Points the mail form at the local server's port.
                Properties.Settings.Default["smtp_port"] = ((IPEndPoint)listener.LocalEndpoint).Port;
                // The first send, with an empty message text, is refused; the second, with the
                // sender and text filled in, is accepted by the local server.
                Ui.OnForm = mail =>
                {
                    ((Button)mail.Controls["btn_send"]).PerformClick();
                    mail.Controls["tb_name"].Text = "Ali";
                    mail.Controls["tb_email"].Text = "ali@example.com";
                    mail.Controls["tb_matn"].Text = "The weights look right.";
                    ((Button)mail.Controls["btn_send"]).PerformClick();
                };
                Ui.Get<ToolStripMenuItem>(form, "ارسالنظرپیشنهادوسوالToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "متن پیام را وارد نمایید", "پیام شما با موفقیت ارسال شد" }, Ui.Messages);
            });
            // Waits up to five seconds for the session to end before reading the record; the
            // envelope recipient, the sender and the body must all appear in it.
            server.Join(5000);
            listener.Stop();
            string sent = received.ToString();
            Assert.Contains("RCPT TO:<support@decision-help.example>", sent);
            Assert.Contains("MAIL FROM:<ali@example.com>", sent);
            Assert.Contains("The weights look right.", sent);
        }

        [Fact]
        public void Failed_send_is_reported_and_the_form_stays_open()
        {
            // Starting and then stopping a listener yields a port with nothing listening, so the
            // connection attempt fails.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Properties.Settings.Default["smtp_port"] = port;
                bool open = false;
                Ui.OnForm = mail =>
                {
                    mail.Controls["tb_email"].Text = "ali@example.com";
                    mail.Controls["tb_matn"].Text = "Hello";
                    ((Button)mail.Controls["btn_send"]).PerformClick();
                    // After a failed send the mail form stays visible; closing it ends its modal
                    // loop so that the menu click returns.
                    open = mail.Visible;
                    mail.Close();
                };
                Ui.Get<ToolStripMenuItem>(form, "ارسالنظرپیشنهادوسوالToolStripMenuItem").PerformClick();
                Assert.StartsWith("ارسال پیام انجام نشد", Ui.Messages[0]);
                Assert.True(open);
            });
        }

        [Fact]
        public void Tools_start_the_calculator_the_calendar_and_excel_from_the_menu_and_the_tools_tab()
        {
            // A script named calc, placed first on PATH, appends a line to the ran file each time
            // it is launched, so launches can be counted.
            string bin = Path.Combine(Ui.Folder, "bin");
            Directory.CreateDirectory(bin);
            string ran = Path.Combine(bin, "ran");
            File.WriteAllText(Path.Combine(bin, "calc"), "#!/bin/sh\necho calc >> '" + ran + "'\n");
            Ui.Run(() =>
            {
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
                // The script must be executable before it can be launched.
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "calc")).WaitForExit();
                Form1 form = Ui.Start();
                // Uses the same setting value as the other tests that need an activated copy.
                Properties.Settings.Default.tb = "to110";
                Ui.Get<ToolStripMenuItem>(form, "ماشینحسابToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "تقویمToolStripMenuItem").PerformClick();
                // Selects the tools tab before its buttons are clicked.
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 4;
                Ui.Get<Button>(form, "btn_20_caculator").PerformClick();
                Ui.Get<Button>(form, "btn_20_calender").PerformClick();
                Ui.Get<Button>(form, "btn_20_excel_open").PerformClick();

                // Both calendar entries show Form4; the Excel button shows an open-file dialog,
                // which Ui cancels because no file name is set.
                Assert.Equal(new[] { "Form2", "Form4", "Form4", "OpenFileDialog" }, Ui.Dialogs);
                // Each calculator launch runs as a separate process, so the log file is polled up
                // to 50 times at 100 ms intervals until it has two lines.
                for (int i = 0; i < 50 && (!File.Exists(ran) || File.ReadAllLines(ran).Length < 2); i++)
                    Thread.Sleep(100);
                Assert.Equal(new[] { "calc", "calc" }, File.ReadAllLines(ran));
            });
        }
    }
}
