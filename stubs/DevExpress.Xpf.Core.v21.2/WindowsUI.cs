// Stands in for DevExpress WPF controls: NavigationFrame of the WindowsUI suite.
using System.Windows.Controls;

namespace DevExpress.Xpf.WindowsUI
{
    // Shows the object it was last navigated to.
    public class NavigationFrame : ContentControl
    {
        public void Navigate(object source)
        {
            Content = source;
        }
    }
}
