// Stands in for DevExpress WPF controls: LayoutControl, LayoutGroup and LayoutItem.
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutGroup : StackPanel
    {
    }

    public class LayoutControl : LayoutGroup
    {
    }

    public class LayoutItem : ContentControl
    {
    }
}
