/*
 * A user control for the admin work page. Its only active handler is the close button, which asks
 * the shared CommUtility.fCloseDxPage helper to close the layout content identified by
 * OpenLayoutContent.OpenMain500.
 */
using DevExpress.Xpf.Ribbon;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A24_AdminWork
{
    /// <summary>
    /// AdminWorkMainView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AdminWorkMainView : UserControl
    {
        public AdminWorkMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  유저컨트롤 화면Load
        /// </summary>
        // [ Event Function ] - Loaded
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // The page is identified by the OpenMain500 layout key, not by this control instance.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenMain500);
        }
    }
}
