/*
 * Hosts one A22B0401_SimpleBook_Budget page inside uc_contents. The page is created on the first
 * Loaded event, given Is_sbook_Type "1", and then initialised with m_Initialize_Class.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// A22B040101_SimpleBook_Budget_In.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A22B040101_SimpleBook_Budget_In : UserControl
    {
        private A22B0401_SimpleBook_Budget ucl_BudgetPage;

        public A22B040101_SimpleBook_Budget_In()
        {
            InitializeComponent();
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Loaded fires again whenever the control re-enters the visual tree, so this check
            // keeps a single page and runs its initialization only once.
            if (ucl_BudgetPage == null)
            {
                ucl_BudgetPage = new A22B0401_SimpleBook_Budget();
                uc_contents.Content = ucl_BudgetPage;
                ucl_BudgetPage.Is_sbook_Type = "1";
                ucl_BudgetPage.m_Initialize_Class();
            }
        }
    }
}
