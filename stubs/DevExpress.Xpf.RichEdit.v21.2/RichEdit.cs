// Stands in for DevExpress WPF controls: RichEditControl and its bar items (they keep their document and draw nothing).
using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : Control
    {
    }
}

namespace DevExpress.Xpf.RichEdit.UI
{
    public class PaperKindBarListItem : Control
    {
    }
}
