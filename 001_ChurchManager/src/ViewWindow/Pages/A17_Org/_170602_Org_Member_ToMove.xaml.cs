/*
 * Hosts uc_contnts and, from the constructor, queues its m_Initialize_Class on the dispatcher
 * behind a disabled page and loading overlay.
 */
using System;

using System.Windows;
using System.Windows.Controls;


using ChurchManager.Library;


namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class MemberMovePage : System.Windows.Controls.UserControl
    {
        public MemberMovePage()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();


                // An exception from the queued initialization is raised on the dispatcher; this
                // catch covers only the scheduling.
                this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    uc_contnts.m_Initialize_Class();


                }), System.Windows.Threading.DispatcherPriority.Normal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
    }
}
