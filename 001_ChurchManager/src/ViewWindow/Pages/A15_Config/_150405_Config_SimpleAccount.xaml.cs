/*
 * Shows an accounting configuration control, configured with the selector "sb", as the content of
 * uc_frame. The Loaded event builds it first, and a flag limits that to the first load. The
 * refresh button rebuilds it later through the dispatcher. Both paths clear pageCS1 through
 * m_Initialize_Class before calling fn_Page_Navigate. Both also show the main window's loading
 * overlay and disable this control, then undo both in finally.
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
    /// _150405_Config_SimpleAccount.xaml에 대한 상호 작용 논리 type입니다.
    /// </summary>
    public partial class _150405_Config_SimpleAccount : UserControl
    {
        // 필드
        private bool win_is_class_Initialized_Proc = false;
        /// <summary>
        /// Null until fn_Page_Navigate builds it; m_Initialize_Class resets it so that the next
        /// navigation creates a fresh control.
        /// </summary>
        internal ChurchManager.ViewWindow.Pages.A22_Accounting.AccountConfigControl pageCS1;

        // 생성자
        public _150405_Config_SimpleAccount()
        {
            // The flag is set before InitializeComponent so that the first Loaded event runs the
            // setup. Later Loaded events, such as after the control is removed from the visual
            // tree and added back, return at once.
            this.win_is_class_Initialized_Proc = true;
            InitializeComponent();
        }

        // --------------------------------------------------------
        // Event
        // --------------------------------------------------------
        // 로드
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (this.win_is_class_Initialized_Proc == true)
            {
                this.win_is_class_Initialized_Proc = false;
            }
            else
            {
                return;
            }

            // Unlike the refresh path, this setup runs synchronously inside the Loaded handler.
            try
            {
                // 부모창 클래스 담기
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                m_Initialize_Class();
                fn_Page_Navigate(arg_menu: "");

            }
            catch (Exception ex)
            {
                MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }

            return;
        }

        // 시스템 초기화
        private void m_Initialize_Class()
        {
            this.pageCS1 = null;
            return;
        }

        // 다시로딩
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // The whole reload is queued at Normal priority, including showing the overlay, so the
            // click handler returns before the control is rebuilt.
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                try
                {
                    // 부모창 클래스 담기
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    this.IsEnabled = false;
                    m_Initialize_Class();
                    fn_Page_Navigate(arg_menu: "");

                }
                catch (Exception ex)
                {
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    this.IsEnabled = true;
                }
                return;
            }), DispatcherPriority.Normal);
        }

        // --------------------------------------------------------
        // 화면 전환
        // --------------------------------------------------------
        internal void fn_Page_Navigate(string arg_menu)
        {
            // An existing control is reused; a new one is created and configured only when pageCS1
            // is null.
            if (pageCS1 == null)
            {
                pageCS1 = new ChurchManager.ViewWindow.Pages.A22_Accounting.AccountConfigControl();
                pageCS1.mUser_SelectAccType("sb");
            }

            // This assignment runs on every call, so after a refresh uc_frame shows the newly
            // built control.
            uc_frame.Content = pageCS1;
        }
    }
}
