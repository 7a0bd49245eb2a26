/*
 * Code-behind for a schedule page whose close button closes the hosting layout content through
 * CommUtility.fCloseDxPage.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Spreadsheet;

using ChurchManager.ViewWindow.Pages;

using DevExpress.Xpf.WindowsUI;

namespace ChurchManager.ViewWindow.Pages.A21_Schedule
{
    /// <summary>
    /// ScheduleMainPage에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleMainPage : UserControl
    {
        public ScheduleMainPage()
        {
            InitializeComponent();
        }
        

        void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {

        }
        
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // fCloseDxPage is given the OpenLayoutContent.OpenMain300 value rather than a
            // reference to this control, so that value decides which open content is closed.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenMain300);
        }

    }


}
