/*
 * Builds a page that hosts the uc_contnts control, initializes it when constructed, then selects
 * account type "o2", with the page disabled and the main window's loading indicator shown around
 * that setup.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// OrgCategoryConfigPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OrgCategoryConfigPage : UserControl
    {
        public OrgCategoryConfigPage()
        {
            // Must run before m_Initialize_Class, because that method uses the uc_contnts element
            // created here.
            InitializeComponent();

            // - Initialize_Class
            m_Initialize_Class();
        }

        // ===================================== Default =======================
        private void m_Initialize_Class()
        {
            // BeginInvoke only queues the lambda on the dispatcher and returns, so the finally
            // block re-enables the page and hides the loading indicator before the queued
            // initialization and account-type selection run.
            try
            {
                // - 창[disable]
                this.IsEnabled = false;

                // - 로딩창[start]
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // - Task
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // - 창[초기화_클래스]
                    uc_contnts.m_Initialize_Class();

                    //--[균등발전]로컬교회 지정.
                    uc_contnts.mUser_SelectAccType("o2");
                }));


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // - 창[able]
                this.IsEnabled = true;

                // - 로딩창[hidden]
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

    }
}
