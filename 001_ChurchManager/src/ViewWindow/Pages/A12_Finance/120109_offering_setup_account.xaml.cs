/*
 * Shows an account-code tree page inside nav_frame, sets the title text and passes "f2" to the
 * tree page's account-type selection. The tree page is kept in pageF2, and refresh drops it so
 * that initialization builds a new one.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A12_Finance
{
    /// <summary>
    /// OfferingSetupAccountPage에 대한 상호 작용 논리
    /// </summary>
    public partial class OfferingSetupAccountPage : System.Windows.Controls.UserControl
    {
        private AccountCodeTreePage pageF2 = null;

        public OfferingSetupAccountPage()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            this.textBlock_selectTitle.Text = "수입계정"; 
            if (pageF2 == null)
            {
                pageF2 = new AccountCodeTreePage();
                pageF2.mUser_SelectAccType("f2");
            }

            this.nav_frame.Navigate(pageF2);
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // If the cached page were not cleared, m_Initialize_Class would navigate back to the
            // same instance.
            pageF2 = null;

            m_Initialize_Class();
        }

    }
}
