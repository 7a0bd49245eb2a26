/*
 * Wraps the uc_contnts control for the mission cradle page and, on construction, starts its
 * initialization through the dispatcher.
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
    public partial class MissionCradlePage : System.Windows.Controls.UserControl
    {

        public MissionCradlePage()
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


                // The control's m_Initialize_Class runs later on the dispatcher, after this
                // method's finally has already re-enabled the page and hidden the overlay.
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
