/*
 * Hosts an account configuration control inside the uc_frame area of this page. The constructor
 * and the refresh button run the same sequence: show the main window's loading overlay, disable
 * the page, drop the cached child control, and navigate, which builds a new AccountConfigControl
 * set to the "ch" account type and places it in the frame. Any exception is shown in a message
 * box, and the finally block always hides the overlay and re-enables the page.
 */
using ChurchWebServiceOldLibary;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class SimpleAccountPage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Cached child control. While it is null, the next fn_Page_Navigate builds and configures
        /// a new one; otherwise that call reuses the existing instance.
        /// </summary>
        internal AccountConfigControl pageCS1;

        public SimpleAccountPage()
        {
            InitializeComponent();

            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;

                // Clearing the cache first makes the navigation below create a fresh control
                // instead of redisplaying the old one.
                m_Initialize_Class();

                fn_Page_Navigate("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("에러가 발생하였습니다.\n\n{0}", ex.Message), "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }




        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }




        private void m_Initialize_Class()
        {
            pageCS1 = null;
        }
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // The refresh is queued on the dispatcher at Normal priority, so it runs after this
            // click handler has returned. The page stays disabled with the overlay shown until the
            // finally block inside the queued work.
            this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                try
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    this.IsEnabled = false;

                    m_Initialize_Class();

                    fn_Page_Navigate("");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format("에러가 발생하였습니다.\n\n{0}", ex.Message), "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);

                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    this.IsEnabled = true;
                }

            }), System.Windows.Threading.DispatcherPriority.Normal);
        }



        internal void fn_Page_Navigate(string arg_menu)
        {
            if (pageCS1 == null)
            {
                pageCS1 = new AccountConfigControl();


                // The account type is set only when the control is created. A reused instance
                // keeps whatever state it already has.
                pageCS1.mUser_SelectAccType("ch");
            }


            // 입력 페이지 호출
            uc_frame.Content = pageCS1;

        }


    }
}
