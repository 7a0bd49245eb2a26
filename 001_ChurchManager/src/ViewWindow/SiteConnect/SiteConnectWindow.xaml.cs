/*
 * A window whose code only loads its XAML. The login button and key-up handlers are empty, so
 * clicks and key presses wired to them do nothing here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace ChurchManager.ViewWindow.SiteConnect
{
    /// <summary>
    /// SiteConnectWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SiteConnectWindow : Window
    {
        public SiteConnectWindow()
        {
            InitializeComponent();
        }

        private void button_Login_Click(object sender, RoutedEventArgs e)
        {
        }

        private void textbox_Login_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void input_Event_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
