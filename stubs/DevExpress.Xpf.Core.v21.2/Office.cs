// Stands in for DevExpress WPF controls: bar items of the office UI.
using System.Windows.Controls;

namespace DevExpress.Xpf.Office.UI
{
    public class BarSplitButtonColorEditItem : ContentControl
    {
    }
}
