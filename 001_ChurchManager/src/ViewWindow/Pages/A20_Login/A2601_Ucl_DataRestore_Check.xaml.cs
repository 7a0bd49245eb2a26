/*
 * Code-behind for a data-restore check control. It only loads its XAML, and its Next button
 * handler has an empty body, so clicking it changes nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// A2601_Ucl_DataRestore_Check.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A2601_Ucl_DataRestore_Check : UserControl
    {
        public A2601_Ucl_DataRestore_Check()
        {
            InitializeComponent();
        }

        private void button_Next_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
