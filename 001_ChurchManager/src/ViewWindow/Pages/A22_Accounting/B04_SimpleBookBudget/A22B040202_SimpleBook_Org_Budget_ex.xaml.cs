/*
 * Hosts the shared budget control with its type set to "2", creating it on the first load and
 * placing it in uc_contents.
 */
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ChurchManager.ViewWindow.Pages.A17_Org;
namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// A22B040202_SimpleBook_Org_Budget_ex.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A22B040202_SimpleBook_Org_Budget_ex : UserControl
    {
        private A22B0402_SimpleBook_Org_Budget ucl_BudgetPage;
        public A22B040202_SimpleBook_Org_Budget_ex()
        {
            InitializeComponent();
        }
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control returns to view. The null check keeps a
            // single budget instance and runs its initialization only once, after the type has
            // been set.
            if (ucl_BudgetPage == null)
            {
                ucl_BudgetPage = new A22B0402_SimpleBook_Org_Budget();
                uc_contents.Content = ucl_BudgetPage;
                ucl_BudgetPage.Is_sbook_Type = "2"; 
                ucl_BudgetPage.m_Initialize_Class();
            }
        }

    }
}
