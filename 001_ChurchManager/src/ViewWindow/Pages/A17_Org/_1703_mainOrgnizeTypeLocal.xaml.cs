using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class OrganizationManagerLocalPage : UserControl
    {
        /// <summary>
        /// Shows the organization category view on the local organizations ("o2") in its frame.
        /// </summary>
        public OrganizationManagerLocalPage()
        {
            InitializeComponent();

            OrgCategoryConfigView page = new OrgCategoryConfigView();
            page.m_Initialize_Class();
            page.mUser_SelectAccType("o2");
            navFrame.Navigate(page);
        }
    }
}
