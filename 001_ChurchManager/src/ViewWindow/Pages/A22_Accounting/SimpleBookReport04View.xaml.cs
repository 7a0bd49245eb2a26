/*
 * Displays a ReportOutConditions page in nav_frame and rebuilds it when the view is created, when
 * refresh is pressed, and when a left-menu radio carries a non-blank code. Each build is queued on
 * the dispatcher while the loading indicator shows and the view is disabled. A finally block then
 * reverses both, even if the build throws.
 */
using System;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// SimpleBookReport04View.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SimpleBookReport04View : UserControl
    {
        /// <summary>
        /// The ReportOutConditions page shown now, or null while a rebuild is pending or after a
        /// failed one.
        /// </summary>
        internal ReportOutConditions pageC = null;

        #region < 생성문 - SimpleBookReport04View() >

        /// <summary>
        /// 생성문
        /// </summary>
        public SimpleBookReport04View()
        {
            InitializeComponent();

            // 로직 처리
            m_Initialize_Class();
        }

        #endregion
        /// <summary>
        /// Clears the field and queues a build, so the constructor and refresh share one path.
        /// </summary>
        private void m_Initialize_Class()
        {
            pageC = null;
            fn_Page_Navigate("");
        }

        #region < 좌측 메뉴 초기화 버튼 클릭 시 - button_c_reflash_Click() >

        private void button_c_reflash_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            m_Initialize_Class();
        }

        #endregion

        #region < 좌측 메뉴 선택 이벤트 - radioBtn_Left_Click() >

        /// <summary>
        /// 좌측 메뉴 선택 이벤트
        /// </summary>
        private void radioBtn_Left_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RadioButton senderRadio = (RadioButton)sender;
            // The menu code is the text form of the radio's CommandParameter.
            string _menu_code = senderRadio.CommandParameter.ToString();

            if (string.IsNullOrWhiteSpace(_menu_code.ToString()))
            {
                return;
            }

            senderRadio.IsChecked = true;

            // Navigates only with a code that is not blank.
            fn_Page_Navigate(_menu_code.ToString());
        }

        #endregion

        #region < NavigateFrame을 사용한 Page 컨트롤 처리 - fn_Page_Navigate() >

        /// <summary>
        /// NavigateFrame을 사용한 Page 컨트롤 처리
        /// </summary>
        /// <param name="arg_menu">메뉴 코드</param>
        internal void fn_Page_Navigate(string arg_menu)
        {
            //조회 메시지 Open
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            // Stays false until the finally block in the queued delegate runs.
            this.IsEnabled = false;

            this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(delegate
            {
                try
                {
                    //Page 통합
                    pageC = null;

                    // A new instance on each call, so no state carries over from the previous
                    // page.
                    pageC = new ReportOutConditions();
                    pageC.obj_Parent_Frame = this;

                    //화면 보이기
                    nav_frame.Content = pageC;
                }
                catch (Exception Ex)
                {
                    System.Windows.MessageBox.Show("에러가 발생하였습니다.\n\n" + Ex.Message, "ERROR", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                }
                finally
                {
                    //조회 메시지 종료
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    // Re-enables the view whether construction succeeded or not.
                    this.IsEnabled = true;
                }
            }), System.Windows.Threading.DispatcherPriority.ContextIdle);
        }

        #endregion
    }
}
