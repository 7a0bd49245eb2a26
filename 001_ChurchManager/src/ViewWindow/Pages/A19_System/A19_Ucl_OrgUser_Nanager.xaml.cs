/*
 * Sets up an embedded user-management view when this control is initialized. While the loading
 * overlay is shown, it queues the inner uc_contnts control to initialize itself and then select
 * account type "o1".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages.A19_System
{
    /// <summary>
    /// A19_Ucl_OrgUser_Nanager.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A19_Ucl_OrgUser_Nanager : UserControl
    {
        public A19_Ucl_OrgUser_Nanager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs on the Initialized event, so setup starts once the XAML content is built but
        /// before the control is loaded into the visual tree.
        /// </summary>
        private void UserControl_Initialized(object sender, EventArgs e)
        {
            m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                
                // BeginInvoke only queues this work at Normal priority and returns at once. The
                // queued calls therefore run after this method and its finally block have
                // finished.
                this.Dispatcher.BeginInvoke (new ThreadStart(() =>
                {
                    uc_contnts.m_Initialize_Class();
                    // The inner control must be initialized before an account type is selected,
                    // which is why these two calls stay in this order.
                    uc_contnts.mUser_SelectAccType("o1");
                }), DispatcherPriority.Normal);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block re-enables the control and hides the loading overlay even when
                // the try block throws.
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
    }
}
