/*
 * Hosts a code-configuration page in nav_frame, configured with the selector "c3". The constructor
 * and the refresh button both run m_Initialize_Class, which clears pageC2 and calls
 * fn_Page_Navigate. That method shows the main window's loading overlay, disables this control and
 * queues the page build on the dispatcher.
 */
namespace ChurchManager.ViewWindow.Pages.A15_Config
{

    using System;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    // --------------------------------------------------------
    /// <summary>
    /// _150403_Christ_Worship_Setup_Account.xaml에 대한 상호 작용 논리 type입니다.
    /// </summary>
    public partial class _150403_Christ_Worship_Setup_Account : UserControl
    {
        /// <summary>
        /// Null means the next fn_Page_Navigate call builds a new page and navigates to it.
        /// </summary>
        internal CodeConfigPage pageC2;

        // 생성자
        public _150403_Christ_Worship_Setup_Account()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        // 시스템 초기화
        private void m_Initialize_Class()
        {
            // Clearing the page first makes a refresh rebuild it; otherwise the null check in
            // fn_Page_Navigate would skip all the work.
            pageC2 = null;
            fn_Page_Navigate();

            return;
        }




        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }

        // --------------------------------------------------------
        // 화면 전환
        // --------------------------------------------------------
        internal void fn_Page_Navigate()
        {
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            this.IsEnabled = false;

            // ContextIdle defers the build until pending higher-priority work such as rendering
            // has run, so the overlay and disabled state can appear first.
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                try
                {
                    if (pageC2 == null)
                    {
                        pageC2 = new CodeConfigPage();
                        pageC2.mUser_SelectAccType("c3");
                        nav_frame.Navigate(pageC2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                finally
                {
                    // This runs after success and after the catch's early return alike, so the
                    // overlay is hidden and the control re-enabled whether or not the build threw.
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    this.IsEnabled = true;
                }
            }), DispatcherPriority.ContextIdle);
        }



    }
}
