// Stands in for DevExpress WPF controls: document preview and printing links (they keep what they are given and draw nothing).
using System.Windows.Controls;

namespace DevExpress.Xpf.Printing
{
    public class DocumentPreviewControl : Control
    {
    }

    public class DocumentPreview : DocumentPreviewControl
    {
    }
}
