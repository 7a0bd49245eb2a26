/*
 * Hosts an AccountConfigControl, set up with type code "ch", inside the uc_frame content host. The
 * page caches that control in a field: fn_Page_Navigate creates it only when the field is null and
 * then places it in the frame, while m_Initialize_Class clears the field. Load and refresh both
 * call them in that order, so each produces a new control. Calling fn_Page_Navigate alone shows
 * the cached control instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class ConfigSimpleAccountPage : UserControl
    {
        /// <summary>
        /// True only between construction and the first load, which keeps repeated Loaded events
        /// from replacing the control.
        /// </summary>
        bool win_is_class_Initialized_Proc = false;

        public ConfigSimpleAccountPage()
        {
            win_is_class_Initialized_Proc = true;
            InitializeComponent();
        }

        #region ========== 사용자 전용 메서드 영역(_36) ==========================================================================

        /// <summary>
        /// Internal, so other code in the assembly can reach the current control; it is null before
        /// the first load and between the two steps of each rebuild.
        /// </summary>
        internal AccountConfigControl pageCS1;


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
                fn_Page_Navigate("");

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
            // Clearing the cache is what makes the following fn_Page_Navigate call build a new
            // control instead of reusing the old one.
            pageCS1 = null;
        }


        // -- 데이터 Reflash -------------------------------------------------
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // BeginInvoke defers the rebuild until the click handler has returned; it still runs
            // on the UI thread, so the control stays disabled for its whole duration.
            this.Dispatcher.BeginInvoke((System.Threading.ThreadStart)delegate ()
            {
                try
                {
                    // 개체 초기화 =====================================================================
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();  // 프로그램 시작창 보여지게 설정.
                    this.IsEnabled = false;                          // Thread작업동안 버튼 및 이벤트 작업 중지.
                    m_Initialize_Class();
                    fn_Page_Navigate("");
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


        internal void fn_Page_Navigate(string arg_menu)
        {

            if (pageCS1 == null)
            {
                pageCS1 = new AccountConfigControl();
                pageCS1.mUser_SelectAccType("ch");
            }

            uc_frame.Content = pageCS1;

        }



        #endregion;



    }
}
