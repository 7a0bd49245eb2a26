using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Banner
{
    /// <summary>
    /// DXWindow11.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DXWindow11 : DevExpress.Xpf.Core.ThemedWindow
    {
        /// <summary>
        /// Empty themed window; all layout comes from the XAML, which defines no content.
        /// </summary>
        public DXWindow11()
        {
            InitializeComponent();
        }
    }
}
