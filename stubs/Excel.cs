// Stand-in for Microsoft.Office.Interop.Excel, which needs a running Excel and COM. It holds only
// the members topsis3 calls and does the work through ClosedXML: workbooks are real .xlsx files,
// and a visible application shows its active sheet in a plain window.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetType { xlWorksheet = -4167 }

    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        private bool visible;
        private Form window;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        public bool DisplayAlerts { get; set; } = true;

        internal Workbook ActiveWorkbook { get; set; }

        public Worksheet ActiveSheet => ActiveWorkbook?.Sheet;

        /// <summary>Showing the application opens its active sheet in a window that follows every write.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (value && ActiveSheet != null && window == null)
                    window = ActiveSheet.Show();
                else if (!value && window != null)
                {
                    window.Close();
                    window = null;
                }
            }
        }

        public void Quit()
        {
            ActiveWorkbook = null;
        }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public Workbook Add(object Template = null)
        {
            var book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            return application.ActiveWorkbook = new Workbook(book);
        }

        /// <summary>A name without an extension opens the .xlsx of that name, as Excel does.</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            if (!File.Exists(Filename) && File.Exists(Filename + ".xlsx"))
                Filename += ".xlsx";
            using (var stream = File.OpenRead(Filename))
                return application.ActiveWorkbook = new Workbook(new XLWorkbook(stream));
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book;

        internal Workbook(XLWorkbook book)
        {
            this.book = book;
            Sheet = new Worksheet(book.Worksheet(1));
        }

        internal Worksheet Sheet { get; }

        /// <summary>Always writes the Open XML workbook; a name without an extension gets ".xlsx".</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null,
            object TextVisualLayout = null, object Local = null)
        {
            string path = Filename.ToString();
            if (Path.GetExtension(path) == "")
                path += ".xlsx";
            // ClosedXML reads the stream of the last save again on the next one, so it stays open.
            var stream = new MemoryStream();
            book.SaveAs(stream);
            File.WriteAllBytes(path, stream.ToArray());
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            book.Dispose();
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;
        private DataGridView view;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range Cells => new Range(this, 1, 1);

        internal IXLCell Cell(int row, int column) => sheet.Cell(row, column);

        internal Form Show()
        {
            var window = new Form { Text = sheet.Name, Width = 800, Height = 500 };
            view = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true };
            window.Controls.Add(view);
            window.FormClosed += (s, e) => view = null;
            foreach (var cell in sheet.CellsUsed())
                Changed(cell);
            window.Show();
            return window;
        }

        internal void Changed(IXLCell cell)
        {
            if (view == null)
                return;
            int row = cell.Address.RowNumber, column = cell.Address.ColumnNumber;
            if (view.ColumnCount < column)
                view.ColumnCount = column;
            if (view.RowCount < row)
                view.RowCount = row;
            view[column - 1, row - 1].Value = cell.GetString();
            if (!cell.Style.Fill.BackgroundColor.Equals(XLColor.NoColor))
                view[column - 1, row - 1].Style.BackColor = cell.Style.Fill.BackgroundColor.Color;
        }
    }

    /// <summary>One cell, or the block that starts at it: Cells[row, column] counts from this cell.</summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        private IXLCell Cell => sheet.Cell(row, column);

        public Range Cells => this;

        /// <summary>Reading gives the cell; writing sets its value.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get => At(RowIndex, ColumnIndex);
            set => At(RowIndex, ColumnIndex).Value2 = value;
        }

        private Range At(object rowIndex, object columnIndex) =>
            new Range(sheet, row + Convert.ToInt32(rowIndex) - 1, column + Convert.ToInt32(columnIndex) - 1);

        /// <summary>
        /// As in Excel, text that reads as a number is stored as a number, and a number is read back
        /// as a double; an empty cell reads as null.
        /// </summary>
        public object Value2
        {
            get
            {
                IXLCell cell = Cell;
                if (cell.IsEmpty())
                    return null;
                if (cell.DataType == XLDataType.Number)
                    return cell.GetDouble();
                return cell.GetString();
            }
            set
            {
                IXLCell cell = Cell;
                double number;
                if (value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    cell.SetValue(number);
                else if (value is string || value == null)
                    cell.SetValue((string)value ?? "");
                else
                    cell.SetValue(Convert.ToDouble(value));
                sheet.Changed(cell);
            }
        }

        public Interior Interior => new Interior(this);

        internal void SetColor(object color)
        {
            Cell.Style.Fill.BackgroundColor = XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(color)));
            sheet.Changed(Cell);
        }
    }

    public class Interior
    {
        private readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        public object Color
        {
            set => range.SetColor(value);
        }
    }
}
