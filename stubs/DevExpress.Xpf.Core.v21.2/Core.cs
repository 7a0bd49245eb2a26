// Stands in for DevExpress WPF controls: windows of the core part.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
    }

    public class ThemedWindow : Window
    {
    }
}
