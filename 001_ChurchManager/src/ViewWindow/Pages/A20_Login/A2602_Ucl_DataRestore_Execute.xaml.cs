/*
 * Code-behind for a data-restore execute control. It loads its XAML and wires Next, Exec and two
 * login-field key handlers. All of their bodies are empty, so clicks and key presses there take no
 * action from this code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// A2602_Ucl_DataRestore_Execute.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A2602_Ucl_DataRestore_Execute : UserControl
    {
        public A2602_Ucl_DataRestore_Execute()
        {
            InitializeComponent();
        }


        private void button_Next_Click( object sender, RoutedEventArgs e )
        {
        }

        private void button_Exec_Click(object sender, RoutedEventArgs e)
        {
        }

        private void passwdbox_Login_KeyDown( object sender, KeyEventArgs e )
        {
        }

        private void textbox_Login_KeyDown( object sender, KeyEventArgs e )
        {
        }
    }
}
