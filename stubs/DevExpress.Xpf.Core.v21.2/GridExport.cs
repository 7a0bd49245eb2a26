// Stands in for DevExpress WPF controls: the table view's export of its shown rows and columns to a workbook, through ClosedXML.
using System;
using System.Collections.Generic;
using System.Globalization;
using ClosedXML.Excel;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    public partial class TableView
    {
        /// <summary>
        /// ClosedXML writes only the .xlsx format, so this file gets .xlsx content whatever its
        /// name, unlike DevExpress, which writes the older binary .xls format.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            Export(filePath, options);
        }

        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            Export(filePath, options);
        }

        // One header row of the shown columns, then one row for each shown row: the values as they
        // are, or (TextExportMode.Text) as the column displays them.
        private void Export(string filePath, XlExportOptionsBase options)
        {
            List<GridColumn> columns = new List<GridColumn>();
            if (DataControl != null)
                foreach (GridColumn column in DataControl.AllColumns)
                    if (column.Visible)
                        columns.Add(column);
            // ShowGridLines is never read here, while DevExpress applies it to the exported sheet.
            bool asText = options != null && options.TextExportMode == TextExportMode.Text;
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                for (int c = 0; c < columns.Count; c++)
                {
                    IXLCell header = sheet.Cell(1, c + 1);
                    header.SetValue(Convert.ToString(columns[c].Header ?? columns[c].FieldName, CultureInfo.CurrentCulture));
                    if (options == null || !options.RawDataMode)
                        header.Style.Font.Bold = true;
                }
                int rowCount = DataControl == null ? 0 : DataControl.VisibleRowCount;
                for (int r = 0; r < rowCount; r++)
                {
                    int rowHandle = DataControl.GetRowHandleByVisibleIndex(r);
                    for (int c = 0; c < columns.Count; c++)
                    {
                        object value = DataControl.GetCellValue(rowHandle, columns[c]);
                        if (value == null || value == DBNull.Value)
                            continue;
                        IXLCell cell = sheet.Cell(r + 2, c + 1);
                        if (asText)
                            cell.SetValue(DisplayText(columns[c], value));
                        else
                            cell.SetValue(XLCellValue.FromObject(value, CultureInfo.CurrentCulture));
                    }
                }
                book.SaveAs(filePath);
            }
        }

        private static string DisplayText(GridColumn column, object value)
        {
            string format = null;
            BaseEditSettings settings = column.EditSettings;
            if (settings != null)
            {
                format = settings.DisplayFormat;
                TextEditSettings textSettings = settings as TextEditSettings;
                if (string.IsNullOrEmpty(format) && textSettings != null && textSettings.MaskUseAsDisplayFormat)
                    format = textSettings.Mask;
            }
            IFormattable formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && formattable != null)
                return format.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, format, value) : formattable.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
