/*
 * Hosts the uc_contnts control and starts its loading when the page is constructed. While that
 * work is queued, the page disables itself and shows the main frame's loading indicator. The
 * finally block then re-enables the page and hides the indicator.
 */
using ChurchManager.Library;
using DevExpress.Xpf.WindowsUI;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// 조직[교구 지역교회] 개편[변경]
    /// </summary>
    public partial class OrgCradlePage2 : UserControl
    {
        public OrgCradlePage2()
        {
            InitializeComponent();
            m_Initialize_Class();

        }

        /// <summary>
        /// 기본화면 로드 초기화
        /// </summary>
        private void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // BeginInvoke queues the content initialization on this page's dispatcher at
                // Normal priority, so it runs after the constructor returns.
                this.Dispatcher.BeginInvoke(new ThreadStart(() =>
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
