/*
 * Shows an account code tree inside the page's uc_frame host and rebuilds it on demand. The load
 * handler and the refresh button run the same sequence: show the main window's loading indicator,
 * disable this control, build a fresh AccountCodeTreePage, then hide the indicator and re-enable
 * the control. That last step sits in a finally block, so the UI is restored even after an error
 * box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class SetupChurchAccountPage : UserControl
    {
        /// <summary>
        /// Set in the constructor and cleared on the first load, so later Loaded events, which WPF
        /// raises again when the control is re-attached to a visual tree, skip rebuilding the tree.
        /// </summary>
        bool win_is_class_Initialized_Proc = false;

        public SetupChurchAccountPage()
        {
            win_is_class_Initialized_Proc = true;
            InitializeComponent();
        }


        #region ========== 사용자 전용 메서드 영역(_36) ==========================================================================

        private AccountCodeTreePage pageC1;

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (win_is_class_Initialized_Proc == true) { win_is_class_Initialized_Proc = false; }
            else { return; }// end if;

            try
            {
                // 개체 초기화 =====================================================================
                CommUtility.fGetMainFrameWindow().m_LoadingShow();  // 프로그램 시작창 보여지게 설정.
                this.IsEnabled = false;                          // Thread작업동안 버튼 및 이벤트 작업 중지.
                m_Initialize_Class();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();  // 프로그램 시작창 안보여지기 설정.
                this.IsEnabled = true;                             // Thread 작업 End
            }

        }


        private void m_Initialize_Class()
        {
            pageC1 = null;

            // Because the field is cleared just above, this condition always holds, so each call
            // builds a new tree page with type code "f2" and drops the previous one from the
            // frame.
            if (pageC1 == null) { pageC1 = new AccountCodeTreePage(); pageC1.mUser_SelectAccType("f2"); }

            uc_frame.Content = pageC1;
        }


        // -- 데이터 Reflash -------------------------------------------------
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Queues the rebuild on the UI dispatcher, so the click handler returns first and the
            // work runs afterwards on the same UI thread.
            this.Dispatcher.BeginInvoke((System.Threading.ThreadStart)delegate ()
            {
                try
                {
                    // 개체 초기화 =====================================================================
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();  // 프로그램 시작창 보여지게 설정.
                    this.IsEnabled = false;                          // Thread작업동안 버튼 및 이벤트 작업 중지.
                    m_Initialize_Class();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();  // 프로그램 시작창 안보여지기 설정.
                    this.IsEnabled = true;                             // Thread 작업 End
                }
            });
        }




        #endregion;
    }
}
