/*
 * Hosts an OfferingManager the same way, but with IsUsed_Depart set to true. On first load it
 * creates the manager, places it in uc_contents, and sets the title and flag before calling
 * m_Initialize_Class. The null check means a repeated Loaded event keeps the existing instance and
 * its state.
 */
using System.Windows;
using System.Windows.Controls;

using ChurchManager.ViewWindow.Pages.A17_Org;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class OfferingDepartmentEntry : UserControl
    {
        #region ▒▒▒ Field 정의 ▒▒▒
        private OfferingManager ucl_sbook;
        #endregion

        #region 생성자
        public OfferingDepartmentEntry()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 초기로딩
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (ucl_sbook == null)
            {
                ucl_sbook = new OfferingManager();
                uc_contents.Content = ucl_sbook;

                ucl_sbook.text_Ucl_Title.Text = "부서헌금(작성)";
                ucl_sbook.IsUsed_Depart = true;

                ucl_sbook.m_Initialize_Class();
            }
        }
    }
}
