// Stands in for DevExpress WPF controls: SpreadsheetControl and its workbook model, which loads and saves .xlsx through ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.Xpf.Spreadsheet
{
    // Holds a workbook and draws nothing of it.
    public class SpreadsheetControl : Control
    {
        private readonly Workbook document = new Workbook();
        private readonly SpreadsheetControlOptions options = new SpreadsheetControlOptions();

        public bool ShowFormulaBar { get; set; } = true;

        public IWorkbook Document
        {
            get { return document; }
        }

        public SpreadsheetControlOptions Options
        {
            get { return options; }
        }

        // Nothing is drawn, so there is no preview to show.
        public void ShowPrintPreview()
        {
        }

        // Nothing is drawn, so there is nothing to print.
        public void ShowPrintDialog()
        {
        }
    }

    public class SpreadsheetControlOptions
    {
        private readonly SpreadsheetViewOptions view = new SpreadsheetViewOptions();

        public SpreadsheetViewOptions View
        {
            get { return view; }
        }
    }

    public class SpreadsheetViewOptions
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }
}

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Only .xlsx is named here; the DevExpress enumeration also names other formats, such as Xls
    /// and Csv.
    /// </summary>
    public enum DocumentFormat
    {
        Xlsx,
        OpenXml = Xlsx
    }

    public enum PageOrientation
    {
        Default,
        Portrait,
        Landscape
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        bool CreateNewDocument();
        bool LoadDocument(Stream stream, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
    }

    // A workbook kept in a ClosedXML workbook.
    public class Workbook : IWorkbook
    {
        private XLWorkbook book;
        private WorksheetCollection worksheets;

        public Workbook()
        {
            CreateNewDocument();
        }

        public WorksheetCollection Worksheets
        {
            get { return worksheets; }
        }

        public bool CreateNewDocument()
        {
            XLWorkbook created = new XLWorkbook();
            created.Worksheets.Add("Sheet1");
            Attach(created);
            return true;
        }

        /// <summary>
        /// The format argument is not read: ClosedXML always parses the stream as .xlsx, whereas
        /// DevExpress loads the format it is given.
        /// </summary>
        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            Attach(new XLWorkbook(copy));
            return true;
        }

        /// <summary>
        /// The format argument is ignored here as well; the stream always receives .xlsx content.
        /// </summary>
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            book.SaveAs(stream);
        }

        private void Attach(XLWorkbook newBook)
        {
            if (book != null) book.Dispose();
            book = newBook;
            worksheets = new WorksheetCollection(book);
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(XLWorkbook book)
        {
            foreach (IXLWorksheet sheet in book.Worksheets) sheets.Add(new Worksheet(sheet));
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Rows = new RowCollection(sheet);
            Columns = new ColumnCollection(sheet);
            ActiveView = new WorksheetView(sheet);
            PrintOptions = new WorksheetPrintOptions(sheet);
        }

        // A cell or range given by its A1 reference, e.g. "B5" or "A1:C3".
        public CellRange this[string reference]
        {
            get { return new CellRange(sheet.Range(reference)); }
        }

        public RowCollection Rows { get; private set; }

        public ColumnCollection Columns { get; private set; }

        public WorksheetView ActiveView { get; private set; }

        public WorksheetPrintOptions PrintOptions { get; private set; }
    }

    public class RowCollection
    {
        private readonly IXLWorksheet sheet;

        internal RowCollection(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        // Zero-based index of the last row that holds a value (-1 when none does).
        public int LastUsedIndex
        {
            get
            {
                IXLRow row = sheet.LastRowUsed();
                return row == null ? -1 : row.RowNumber() - 1;
            }
        }

        // The row at a zero-based index.
        public CellRange this[int index]
        {
            get { return new CellRange(sheet.Row(index + 1)); }
        }
    }

    public class ColumnCollection
    {
        private readonly IXLWorksheet sheet;

        internal ColumnCollection(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        // Zero-based index of the last column that holds a value (-1 when none does).
        public int LastUsedIndex
        {
            get
            {
                IXLColumn column = sheet.LastColumnUsed();
                return column == null ? -1 : column.ColumnNumber() - 1;
            }
        }
    }

    public class CellRange
    {
        private readonly IXLRangeBase range;

        internal CellRange(IXLRangeBase range)
        {
            this.range = range;
        }

        // The value of the range's first cell; a value set goes to every cell of the range.
        public CellValue Value
        {
            get { return new CellValue(range.FirstCell().Value); }
            set
            {
                XLCellValue xlValue = value == null ? Blank.Value : value.XLValue;
                foreach (IXLCell cell in range.Cells()) cell.Value = xlValue;
            }
        }

        public Formatting BeginUpdateFormatting()
        {
            return new Formatting();
        }

        public void EndUpdateFormatting(Formatting formatting)
        {
            if (!formatting.Fill.BackgroundColor.IsEmpty)
            {
                range.Style.Fill.BackgroundColor = XLColor.FromArgb(formatting.Fill.BackgroundColor.ToArgb());
            }
        }
    }

    public class CellValue
    {
        internal CellValue(XLCellValue value)
        {
            XLValue = value;
        }

        internal XLCellValue XLValue { get; private set; }

        public bool IsEmpty
        {
            get { return XLValue.IsBlank || (XLValue.IsText && XLValue.GetText().Length == 0); }
        }

        public bool IsDateTime
        {
            get { return XLValue.IsDateTime; }
        }

        public DateTime DateTimeValue
        {
            get { return XLValue.IsDateTime ? XLValue.GetDateTime() : DateTime.MinValue; }
        }

        public override string ToString()
        {
            return XLValue.ToString();
        }

        public static implicit operator CellValue(string value)
        {
            return new CellValue(value == null ? Blank.Value : (XLCellValue)value);
        }
    }

    public class Formatting
    {
        private readonly Fill fill = new Fill();

        public Fill Fill
        {
            get { return fill; }
        }
    }

    public class Fill
    {
        public System.Drawing.Color BackgroundColor { get; set; }
    }

    public class WorksheetView
    {
        private readonly IXLWorksheet sheet;

        internal WorksheetView(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public bool ShowGridlines
        {
            get { return sheet.ShowGridLines; }
            set { sheet.ShowGridLines = value; }
        }

        public PageOrientation Orientation
        {
            get
            {
                switch (sheet.PageSetup.PageOrientation)
                {
                    case XLPageOrientation.Portrait: return PageOrientation.Portrait;
                    case XLPageOrientation.Landscape: return PageOrientation.Landscape;
                    default: return PageOrientation.Default;
                }
            }
            set
            {
                switch (value)
                {
                    case PageOrientation.Portrait: sheet.PageSetup.PageOrientation = XLPageOrientation.Portrait; break;
                    case PageOrientation.Landscape: sheet.PageSetup.PageOrientation = XLPageOrientation.Landscape; break;
                    default: sheet.PageSetup.PageOrientation = XLPageOrientation.Default; break;
                }
            }
        }
    }

    public class WorksheetPrintOptions
    {
        private readonly IXLWorksheet sheet;

        internal WorksheetPrintOptions(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        // Fits the printed sheet on one page.
        public bool FitToPage
        {
            get { return sheet.PageSetup.PagesWide == 1 && sheet.PageSetup.PagesTall == 1; }
            set
            {
                if (value) sheet.PageSetup.FitToPages(1, 1);
                else sheet.PageSetup.AdjustTo(100);
            }
        }
    }
}
