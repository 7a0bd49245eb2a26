/*
 * Hosts the content control uc_contnts for mission categories. Construction queues the control's
 * own initialization, followed by mUser_SelectAccType with "o3".
 */
using System;
using System.Windows;
using System.Windows.Controls;


using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;

using DevExpress.Xpf.WindowsUI;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class MissionCategoryConfigPage : System.Windows.Controls.UserControl
    {
        public MissionCategoryConfigPage()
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


                // BeginInvoke only queues these calls, so the finally block re-enables the page
                // and hides the overlay before the control loads, and errors in the queued calls
                // are not caught here.
                this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    uc_contnts.m_Initialize_Class();
                    uc_contnts.mUser_SelectAccType("o3");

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
