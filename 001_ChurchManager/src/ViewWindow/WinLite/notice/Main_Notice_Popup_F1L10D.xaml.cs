/*
 * A notice popup whose check box records a dismissal through the database helper and then closes
 * the window. `f_is_open_Notice` asks the same helper, with argument 1, whether the notice should
 * open.
 */
using ChurchWebServiceOldLibary;
using ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// Main_Notice_Popup_F1L10D.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Main_Notice_Popup_F1L10D : Window
    {
        public Main_Notice_Popup_F1L10D()
        {
            InitializeComponent();
        }

        private void Page_Initialized()
        {

        }


        private void checkbox_close_today_Click(object sender, RoutedEventArgs e)
        {
            // The dismissal is stored before the window closes.
            App.dbCmdHelper.notice_main_f1l10d_update();
            this.Close();
        }

        internal bool f_is_open_Notice()
        {
           return App.dbCmdHelper.notice_main_f1l10d_select(1);            
        }
    }
}
