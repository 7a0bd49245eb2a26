// Stands in for DevExpress WPF controls: bar items of the office UI.
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Office.UI
{
    public class BarSplitButtonColorEditItem : BarItem
    {
    }
}
