/*
 * Drives the form end to end: it calculates, clicks the Word button with a preset file name, then
 * reopens the saved .docx to check its headings, tables and their order. A second click with the
 * save counter raised to 5 must show the activation prompt.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace topsis3.Tests
{
    public class WordTests
    {
        [Fact]
        public void Word_report_holds_the_matrix_each_step_and_the_ranking_within_the_trial_limit()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Calculate(form);
                string path = Path.Combine(Ui.Folder, "report.docx");
                Ui.FileName = path;
                Ui.Get<ToolStripButton>(form, "btn_word").PerformClick();

                Assert.Equal(new[] { "فایل ورد در محل مورد نظر با موفقیت ذخیره گردید" }, Ui.Messages);
                // The save counter setting must read 1 after this one export.
                Assert.Equal(1, Properties.Settings.Default.t_int_save);
                using (var document = WordprocessingDocument.Open(path, false))
                {
                    W.Body body = document.MainDocumentPart.Document.Body;
                    var headings = body.Elements<W.Paragraph>().Where(p => p.ParagraphProperties?.ParagraphStyleId?.Val == "Heading1").Select(p => p.InnerText).ToList();
                    Assert.Equal(6, headings.Count);
                    Assert.Equal("گام اول: ایجاد ماتریس تصمیم گیری", headings[0]);
                    Assert.StartsWith("گام ششم", headings[5]);

                    // Each table becomes a grid of cell texts, row by row.
                    var tables = body.Elements<W.Table>().Select(t => t.Elements<W.TableRow>().Select(r => r.Elements<W.TableCell>().Select(c => c.InnerText).ToArray()).ToArray()).ToList();
                    Assert.Equal(6, tables.Count);
                    Assert.Equal(new[] { "ماتریس", "معیار1", "معیار2" }, tables[0][0]);
                    Assert.Equal(new[] { "گزینه3", "3", "1" }, tables[0][3]);
                    Assert.Equal(new[] { "وزن معیار", "0.274", "0.726" }, tables[0][5]);
                    Assert.Equal(new[] { "گزینه1", "0.2673", "0.9428" }, tables[1][1]);
                    // Weighted cells are normalized cells times the weights: 0.2673 × 0.274 ≈
                    // 0.0732 and 0.9428 × 0.726 ≈ 0.6845.
                    Assert.Equal(new[] { "گزینه1", "0.0732", "0.6845" }, tables[2][1]);
                    Assert.Equal(new[] { "-", "0.0732", "0.1711" }, tables[3][2]);
                    Assert.Equal(new[] { "گزینه2", "0.5186", "0.0732" }, tables[4][2]);
                    // Rows are ranked by closeness, highest first.
                    Assert.Equal(new[] { new[] { "نتیجه", "ضریب نزدیکی" }, new[] { "گزینه1", "0.778" }, new[] { "گزینه3", "0.222" }, new[] { "گزینه2", "0.1237" } }, tables[5]);
                    // Tables map to T, paragraphs matching a heading to H, all else to nothing, so
                    // each step must be a heading followed by its table.
                    string order = string.Concat(body.ChildElements.Select(e => e is W.Table ? "T" : headings.Contains(e.InnerText) ? "H" : ""));
                    Assert.Equal("HTHTHTHTHTHT", order);
                }

                // At 5 saves the click must not save a report.
                Properties.Settings.Default.t_int_save = 5;
                Ui.Get<ToolStripButton>(form, "btn_word").PerformClick();
                Assert.Equal("لطفا ابتدا برنامه را فعال نمایید", Ui.Messages.Last());
            });
        }
    }
}
