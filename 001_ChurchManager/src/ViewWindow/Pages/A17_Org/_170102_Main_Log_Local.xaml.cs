/*
 * Hosts the organization category configuration page in a frame. The page is set up with function
 * type "2" and account type "o2". The page is kept in pg01 and reused on later navigations. The
 * refresh button clears it so that a fresh page is built.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class MainLogLocalControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Cached page, held as object and passed to the frame's Navigate.
        /// </summary>
        object pg01;
        #region //Class_Initialize - 화면 열기

        public MainLogLocalControl()
        {
            InitializeComponent();
            this.m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            pg01 = null;
            fn_Page_Navigate();
        }
        #endregion



        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reinitializing sets pg01 to null, so the next navigation builds a new page.
            this.m_Initialize_Class();
        }

        #region // nav_frame1 - Page
        /// <summary>
        /// Disables the control and shows the main window overlay, then builds or reuses the page
        /// and navigates through the dispatcher at Render priority.
        /// </summary>
        internal void fn_Page_Navigate()
        {

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();

            this.Dispatcher.Invoke(() =>
            {
                try
                {
                    // The local organizations' logins and permissions: the category view in
                    // department mode on account type "o2". It is built once per initialization.
                    if (pg01 == null)
                    {
                        OrgCategoryConfigView page = new OrgCategoryConfigView();
                        // The page is initialized first, and only then is its function type and
                        // account type set.
                        page.m_Initialize_Class();
                        page._v_Func_Type = "2";
                        page.mUser_SelectAccType("o2");
                        pg01 = page;
                    }
                    nav_frame1.Navigate(pg01);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("에러가 발생하였습니다.\n\n"
                        + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                finally
                {
                    // The control is re-enabled and the overlay hidden whether navigation succeeds
                    // or fails.
                    this.IsEnabled = true;
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                }

            },
            System.Windows.Threading.DispatcherPriority.Render);
        }
        #endregion
    }
}
