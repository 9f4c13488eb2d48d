// Stand-in for Microsoft.Office.Interop.Word, which needs a running Word and COM. It holds only
// the members topsis3 calls: the document keeps its paragraphs and tables in order, and SaveAs
// writes them to a real .docx through DocumentFormat.OpenXml.
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2 }

    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop = 0, wdCellAlignVerticalCenter = 1 }

    public enum WdColor { wdColorBrightGreen = 0x00FF00, wdColorGray10 = 0xE6E6E6, wdColorGray25 = 0xC0C0C0 }

    public class Application
    {
        public Application()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; }

        public bool Visible { get; set; }

        /// <summary>
        /// Quit does nothing here, whereas Word closes itself and saves open documents as its
        /// arguments say.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        /// <summary>
        /// The arguments are ignored and nothing is kept in Documents, whereas Word builds the
        /// document from the given template and lists it.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return new Document();
        }
    }

    public class Document
    {
        internal readonly List<Paragraph> Blocks = new List<Paragraph>();

        public Document()
        {
            Paragraphs = new Paragraphs(this);
            // Content stands for no block, so text or formatting set on it never reaches the saved
            // file. In Word, Content is the whole body.
            Content = new Range(this, null);
            Tables = new Tables();
        }

        public Range Content { get; }

        public Paragraphs Paragraphs { get; }

        public Tables Tables { get; }

        public void SaveAs(object FileName)
        {
            using (var package = WordprocessingDocument.Create(FileName.ToString(), WordprocessingDocumentType.Document))
            {
                var main = package.AddMainDocumentPart();
                var styles = main.AddNewPart<StyleDefinitionsPart>();
                styles.Styles = new W.Styles(new W.Style(new W.StyleName { Val = "heading 1" },
                    new W.StyleRunProperties(new W.Bold(), new W.FontSize { Val = "32" }))
                { Type = W.StyleValues.Paragraph, StyleId = "Heading1" });
                var body = new W.Body();
                foreach (Paragraph block in Blocks)
                    body.Append(block.Table != null ? (OpenXmlElement)block.Table.ToOpenXml() : block.Range.ToOpenXml());
                main.Document = new W.Document(body);
            }
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Paragraphs
    {
        private readonly Document document;

        internal Paragraphs(Document document)
        {
            this.document = document;
        }

        /// <summary>Adds a paragraph at the end of the document.</summary>
        public Paragraph Add(ref object Range)
        {
            // The Range argument is ignored, whereas Word adds the new paragraph before that
            // range.
            var paragraph = new Paragraph(document);
            document.Blocks.Add(paragraph);
            return paragraph;
        }
    }

    public class Paragraph
    {
        internal Paragraph(Document document)
        {
            Range = new Range(document, this);
        }

        public Range Range { get; }

        /// <summary>The table that took this paragraph's place, if one did.</summary>
        internal Table Table { get; set; }
    }

    public class Tables
    {
        /// <summary>The table takes the place of the paragraph that holds the range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            var table = new Table(NumRows, NumColumns);
            Range.Paragraph.Table = table;
            return table;
        }
    }

    public class Range
    {
        private readonly Document document;
        private object style;

        internal Range(Document document, Paragraph paragraph)
        {
            this.document = document;
            Paragraph = paragraph;
        }

        internal Paragraph Paragraph { get; }

        public string Text { get; set; } = "";

        public Font Font { get; } = new Font();

        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();

        public Paragraphs Paragraphs => document.Paragraphs;

        public void set_Style(ref object Style)
        {
            style = Style;
        }

        public void InsertParagraphAfter()
        {
            // Content's paragraph is null, so IndexOf gives -1 and the new paragraph goes to the
            // front. Word adds it after the range and widens the range over it.
            document.Blocks.Insert(document.Blocks.IndexOf(Paragraph) + 1, new Paragraph(document));
        }

        /// <summary>
        /// Does nothing, whereas Word collapses the range to its start or end.
        /// </summary>
        public void Collapse(ref object Direction)
        {
        }

        internal W.Paragraph ToOpenXml()
        {
            var properties = new W.ParagraphProperties();
            // Only "Heading 1" given as a string takes effect; Word also takes other style names
            // and built-in style constants.
            if ("Heading 1".Equals(style))
                properties.Append(new W.ParagraphStyleId { Val = "Heading1" });
            properties.Append(new W.Justification { Val = ParagraphFormat.Alignment == WdParagraphAlignment.wdAlignParagraphCenter ? W.JustificationValues.Center
                : ParagraphFormat.Alignment == WdParagraphAlignment.wdAlignParagraphRight ? W.JustificationValues.Right : W.JustificationValues.Left });
            var run = new W.RunProperties();
            if (Font.Bold != 0)
                run.Append(new W.Bold());
            if (Font.Name != null)
                run.Append(new W.RunFonts { Ascii = Font.Name, HighAnsi = Font.Name, ComplexScript = Font.Name });
            if (Font.Size > 0)
                run.Append(new W.FontSize { Val = ((int)(Font.Size * 2)).ToString() });
            return new W.Paragraph(properties, new W.Run(run, new W.Text(Text) { Space = SpaceProcessingModeValues.Preserve }));
        }
    }

    public class Font
    {
        public int Bold { get; set; }

        public string Name { get; set; }

        public float Size { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class Table
    {
        private readonly Cell[,] cells;

        internal Table(int rows, int columns)
        {
            cells = new Cell[rows, columns];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                    cells[r, c] = new Cell();
        }

        public Borders Borders { get; } = new Borders();

        public Cell Cell(int Row, int Column) => cells[Row - 1, Column - 1];

        internal W.Table ToOpenXml()
        {
            var table = new W.Table();
            if (Borders.Enable != 0)
                table.Append(new W.TableProperties(new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4 }, new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 }, new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 }, new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
            for (int r = 0; r < cells.GetLength(0); r++)
            {
                var row = new W.TableRow();
                for (int c = 0; c < cells.GetLength(1); c++)
                    row.Append(cells[r, c].ToOpenXml());
                table.Append(row);
            }
            return table;
        }
    }

    public class Borders
    {
        public int Enable { get; set; }
    }

    public class Cell
    {
        public Range Range { get; } = new Range(null, null);

        public Shading Shading { get; } = new Shading();

        public WdCellVerticalAlignment VerticalAlignment { get; set; }

        internal W.TableCell ToOpenXml()
        {
            var properties = new W.TableCellProperties();
            if (Shading.HasColor)
            {
                int bgr = (int)Shading.BackgroundPatternColor;
                properties.Append(new W.Shading { Val = W.ShadingPatternValues.Clear, Fill = (bgr & 0xFF).ToString("X2") + ((bgr >> 8) & 0xFF).ToString("X2") + ((bgr >> 16) & 0xFF).ToString("X2") });
            }
            if (VerticalAlignment == WdCellVerticalAlignment.wdCellAlignVerticalCenter)
                properties.Append(new W.TableCellVerticalAlignment { Val = W.TableVerticalAlignmentValues.Center });
            return new W.TableCell(properties, Range.ToOpenXml());
        }
    }

    public class Shading
    {
        private WdColor? color;

        public WdColor BackgroundPatternColor
        {
            get => color ?? 0;
            set => color = value;
        }

        internal bool HasColor => color.HasValue;
    }
}
