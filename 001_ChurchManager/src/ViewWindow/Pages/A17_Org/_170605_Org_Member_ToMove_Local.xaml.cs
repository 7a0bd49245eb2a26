/*
 * Wraps the inner control uc_contnts. The constructor shows the loading indicator, disables the
 * page, and schedules that control's initialization on the dispatcher rather than calling it
 * directly.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// _170605_Org_Member_ToMove_Local.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LocalMemberMovePage : UserControl
    {
        public LocalMemberMovePage()
        {
            this.InitializeComponent();

            m_Initialize_Class();
        }

        void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;

                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // The call is only queued here. The finally block therefore restores IsEnabled and
                // hides the indicator straight away, and uc_contnts initializes after construction
                // completes.
                this.Dispatcher.BeginInvoke(new ThreadStart(delegate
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
