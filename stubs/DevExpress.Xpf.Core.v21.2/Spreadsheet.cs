// Stands in for DevExpress WPF controls: SpreadsheetControl, whose workbook loads and saves through ClosedXML.
using System.Windows.Controls;

namespace DevExpress.Xpf.Spreadsheet
{
    public class SpreadsheetControl : Control
    {
        public bool ShowFormulaBar { get; set; } = true;
    }
}
