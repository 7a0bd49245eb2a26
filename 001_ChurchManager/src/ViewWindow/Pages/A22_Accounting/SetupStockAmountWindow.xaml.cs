/*
 * Creates a window whose content comes entirely from its XAML markup, loaded once by the
 * constructor through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class SetupStockAmountWindow : Window
    {
        public SetupStockAmountWindow()
        {
            InitializeComponent();
        }


        private void _PopChristSearchMulti_Loaded(object sender, RoutedEventArgs e)
        {

        }



    }
}
