/*
 * Runs startup checks when the main form loads, and draws a summary of the current problem onto a
 * printed page. On load it sets default selections and help text. It then compares single
 * characters of a saved setting with characters of a value in the user's registry. A missing key,
 * a mismatch or any exception stores a marker in the tb setting, saves settings, hides this form
 * and shows Form2 modally. The printing handler uses the x and y fields as the counts of
 * alternatives and criteria when it lays out grid values, weights and matrix cells at fixed page
 * positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Security.Cryptography;
using System.Management;

using Microsoft.Win32;
using System.Data;


namespace topsis3
{
    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            
            listbox_view();
            
            cb_ashari2.SelectedIndex = 3;
            cb_Noe_Masale.SelectedIndex = 0;
            textBox4.Text = " در قسمت پروژه جدید تعداد گزینه و تعداد معیار را وارد و روی دکمه ساخت ماتریس کلیک نمایید یا از طریق تب پروژه گذشته و بازکردن از اکسل، پروژه مورد نظر را بارگزاری کنید";
            cb_Noe_Masale.SelectedIndex = 0;


            progressBar1.Visible = false;
            // sssd is the saved setting that is checked character by character; sd starts as a
            // placeholder and is replaced by the registry value before any comparison uses it.
            string sssd = topsis3.Properties.Settings.Default.tb2;
            string sd = "ABCD-EFGH-IJKL-MNOP";
            try
            {
                    // When on_serials is false, only the key under SOFTWARE\bt\to is checked; when
                    // it is true, the code first reads a code from SOFTWARE\bt\10to.
                    if (topsis3.Properties.Settings.Default.on_serials ==false)
                    {

                        RegistryKey asscc = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\bt\to");
                        if (asscc == null || asscc.GetValue(@"TO110") == null)
                        {
                            topsis3.Properties.Settings.Default.tb = "YA RAB";
                            topsis3.Properties.Settings.Default.Save();
                            Form2 ss = new Form2();
                            // Hiding first leaves only Form2 on screen; ShowDialog blocks here
                            // until Form2 closes, and then the rest of Form1_Load still runs.
                            Hide();
                            ss.ShowDialog();
                        }
                        else
                        {
                            sd = asscc.GetValue("TO110").ToString();
                            // This passes only if sssd starts with "M" and its characters 1, 2 and
                            // 18 equal characters 5, 16 and 17 of the registry value. If either
                            // string is too short, Substring throws and the catch handles it like
                            // a mismatch.
                            if (sssd.Substring(0, 1) != "M" || sssd.Substring(1, 1) != sd.Substring(5, 1) || sssd.Substring(2, 1) != sd.Substring(16, 1) || sssd.Substring(18, 1) != sd.Substring(17, 1))
                            {
                                topsis3.Properties.Settings.Default.tb = "In the Name OF GOD";
                                topsis3.Properties.Settings.Default.Save();
                                Form2 ss = new Form2();
                                Hide();
                                ss.ShowDialog();
                            }


                            
                        }
                        
                    }
                    else
                    {
                        RegistryKey asscc = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\bt\10to");

                        if (asscc == null || asscc.GetValue(@"TO110") == null)
                        {
                            topsis3.Properties.Settings.Default.tb = "YA RAB";
                            topsis3.Properties.Settings.Default.Save();
                            Form2 ss = new Form2();
                            Hide();
                            ss.ShowDialog();
                        }
                        else
                        {
                            string sdd = asscc.GetValue("TO110").ToString();

                            
                            // Five known codes map to the numbers 5 down to 1, and any other value
                            // maps to "0"; the chosen number is kept as text in tb_10.
                            if (sdd == "pds")
                            {
                                tb_10.Text = "5";
                            }

                            else if (sdd == "qaz")
                            {
                                tb_10.Text = "4";
                            }

                            else if (sdd == "rbx")
                            {
                                tb_10.Text = "3";
                            }

                            else if (sdd == "szw")
                            {
                                tb_10.Text = "2";
                            }

                            else if (sdd == "tod")
                            {
                                tb_10.Text = "1";
                            }

                            else
                            {
                                tb_10.Text = "0";
                            }



                         
                            // With the values set above, only the "0" case fails this test. For
                            // example, "tod" gives 1, which passes.
                            if (int.Parse(tb_10.Text) < 1 || int.Parse(tb_10.Text) > 6)
                            {

                                topsis3.Properties.Settings.Default.tb3 = "forsate estefade be payan raside dobare faal konid";
                                topsis3.Properties.Settings.Default.tb2 = "forsate estefadehh be payan raside dobare faal konid";

                                // CreateSubKey opens the key for writing, creating it if needed,
                                // and TO110 is overwritten. Because tb2 now starts with "f" rather
                                // than "M", the next load takes the on_serials false branch and
                                // fails the first character test.
                                RegistryKey dsds = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\bt\to");
                                dsds.SetValue(@"TO110", @"forsate estefadeh az narmafazr be payan raside asttttttt");
                                dsds.Close();

                                topsis3.Properties.Settings.Default.tb = "YA RAB";
                                topsis3.Properties.Settings.Default.on_serials = false;
                                  topsis3.Properties.Settings.Default.Save();

                                Form2 yuii = new Form2();
                                Hide();
                                yuii.ShowDialog();

                            }

                            else
                            {
                                // A count in range still needs the same character match against
                                // SOFTWARE\bt\to. Here character 2 of sssd is compared with
                                // character 18 of the registry value.
                                RegistryKey assccd = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\bt\to");
                                if (assccd == null || assccd.GetValue(@"TO110") == null)
                                {
                                    topsis3.Properties.Settings.Default.tb = "YA RAB";
                                    topsis3.Properties.Settings.Default.Save();
                                    Form2 ssd = new Form2();
                                    Hide();
                                    ssd.ShowDialog();
                                }
                                else
                                {
                                    sd = assccd.GetValue("TO110").ToString();

                                    if (sssd.Substring(0, 1) != "M" || sssd.Substring(1, 1) != sd.Substring(5, 1) || sssd.Substring(2, 1) != sd.Substring(18, 1) || sssd.Substring(18, 1) != sd.Substring(17, 1))
                                    {
                                        topsis3.Properties.Settings.Default.tb = "In the Name OF GOD";
                                        topsis3.Properties.Settings.Default.Save();
                                        Form2 ss = new Form2();
                                        Hide();
                                        ss.ShowDialog();
                                    
                                    }
                                    else
                                    {
 // Only this path, where the count is in range and every character matches, makes
 // panel_forsat_estefade visible.
 panel_forsat_estefade.Visible = true;
                                       
                                    }
                          
                                } 
                      
                            }

                        }

                        
                    }
               
             }
            catch
            {
                // Any exception from the checks above, such as a missing registry value, a short
                // string or a failed int.Parse, takes the same path as a missing key.
                topsis3.Properties.Settings.Default.tb = "YA RAB";
                topsis3.Properties.Settings.Default.Save();
                Form2 ss = new Form2();
                Hide();
                ss.ShowDialog();


            }

        }

        private void PrintDocumentOnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // All positions are fixed page coordinates, so the layout does not adapt to the
                // page size or to long text.
                e.Graphics.DrawString("تعداد گزینه", tb_goz.Font, Brushes.Black, 65, 25);
                e.Graphics.DrawString(tb_goz.Text, tb_goz.Font, Brushes.Black, 85, 55);

                e.Graphics.DrawString("تعداد معیار", tb_goz.Font, Brushes.Black, 150, 25);
                e.Graphics.DrawString(tb_meyar.Text, tb_meyar.Font, Brushes.Black, 170, 55);

                e.Graphics.DrawString("نتیجه", tb_goz.Font, Brushes.Black, 65, 115);
                e.Graphics.DrawString("وزن ها", tb_goz.Font, Brushes.Black, 60, 205);


                // The loop starts at 9, so -500 + i * 70 places the first value at 130, and i - 9
                // turns the counter back into a zero-based row. For example, with x = 3, rows 0 to
                // 2 are drawn at 130, 200 and 270.
                for (int i = 9; i <= (x + 8); i++)
                {
                    e.Graphics.DrawString(dataGridView2[0, i - 9].Value.ToString(), tb_meyar.Font, Brushes.Black, -500 + i * 70, 105);
                }

                for (int i = 9; i <= (x + 8); i++)
                {
                    e.Graphics.DrawString(dataGridView2[1, i - 9].Value.ToString(), tb_meyar.Font, Brushes.Black, -500 + i * 70, 125);
                }


                for (int i = 9; i <= (x + 8); i++)
                {
                    // Alternative names come from column 0 of dataGridView1, starting at row 3.
                    // Their vertical position 42 + i * 25 puts the first one at 267, which matches
                    // the rows of the matrix cells drawn below.
                    e.Graphics.DrawString((dataGridView1[0, i - 9 + 3].Value.ToString()), tb_meyar.Font, Brushes.Black, 60, 42 + i * 25);
                }

                for (int i = 9; i <= (y + 8); i++)
                {
                    // Each criterion's weight from array_vazn is drawn at height 205, in the same
                    // horizontal slot as that criterion's matrix column.
                    e.Graphics.DrawString(array_vazn[i - 9].ToString(), tb_meyar.Font, Brushes.Black, -500 + i * 70, 205);
                }

                for (int i = 9; i <= (y + 8); i++)
                {
                    // Criterion headers are read from row 2 of dataGridView1, columns 1 to y, and
                    // are shifted 10 units left of the weights.
                    e.Graphics.DrawString(dataGridView1[i - 9 + 1, 2].Value.ToString(), tb_meyar.Font, Brushes.Black, -510 + i * 70, 245);
                }

                for (int z = 9; z <= (y + 8); z++)
                {
                    for (int i = 9; i <= (x + 8); i++)
                    {
                        // array_miangin is indexed [alternative, criterion], and each value is
                        // rounded to ragham_ashar digits. A cell's x position follows its
                        // criterion and its y position follows its alternative, so it lines up
                        // with both the weights and the names.
                        e.Graphics.DrawString(Math.Round(array_miangin[i - 9, z - 9], ragham_ashar).ToString(), tb_meyar.Font, Brushes.Black, -500 + z * 70, 42 + i * 25);
                    }

                }



            }
            catch (Exception gH)
            {


                // Any exception, such as a null cell Value, stops the rest of the drawing for this
                // page and shows the error text in a message box.
                MessageBox.Show("پیغام خطا: " + gH.Message);
            }



        }
    }
}
