using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// 사용자코드 초기화
    /// </summary>
    public partial class OrganizationSetupAccountPage : UserControl
    {
        CodeConfigPage pageOC1;

        public OrganizationSetupAccountPage()
        {
            InitializeComponent();

            m_Initialize_Class();
        }

        /// <summary>
        /// 카테고리 사용자코드
        /// </summary>
        private void m_Initialize_Class()
        {
            textBlock_selectTitle.Text = "조직계정";

            // An existing CodeConfigPage is reused, so its state survives re-initialization; the
            // refresh button clears it first to force a new one.
            if (pageOC1 == null)
            {
                pageOC1 = new CodeConfigPage();

                // "d1" selects the account type the code page lists.
                pageOC1.mUser_SelectAccType("d1");
            }

            nav_frame.Navigate(pageOC1);
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Dropping the cached page makes the next call build and load a fresh one.
            pageOC1 = null;
            m_Initialize_Class();
        }
    }
}
