/*
 * Hosts one CodeConfigPage in this window, switching it to account type "d1" before placing it
 * into the ucl_contents presenter.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// _170209_Win_Organization_Setup_Account.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OrganizationSetupAccountWindow : Window
    {
        internal CodeConfigPage pageOC1;

        public OrganizationSetupAccountWindow()
        {
            InitializeComponent();

            m_Initialize_Class();
        }


        void m_Initialize_Class()
        {
            // The null check keeps a single page instance, so a second call reuses the configured
            // page instead of building another.
            if (null == pageOC1)
            {
                pageOC1 = new CodeConfigPage();
                pageOC1.mUser_SelectAccType("d1");              // 계정과 2단계 부서계정 조회화면 출력하게끔 강제설정한다.

                this.ucl_contents.Content = pageOC1;
            }
        }
    }
}
