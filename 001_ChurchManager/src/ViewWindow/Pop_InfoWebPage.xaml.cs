/*
 * Opens a page in the wpost browser control, chosen by the CommandParameter of the clicked button.
 * The browser's navigation-error handler shows a message and closes the window, and a completed
 * navigation moves focus to the browser.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace ChurchManager.ViewWindow
{
    public partial class Pop_InfoWebPage : Window
    {
        public Pop_InfoWebPage()
        {
            InitializeComponent();
        }

        public void f_movieUrl(string arg_URL)
        {
            string _vURL = "";
            // Any value other than "1", "2" or "3" goes to the default case.
            switch (arg_URL)
            {
                case "1":
                    _vURL = "https://vendor-site.example";
                    break;
                case "2":
                    _vURL = "https://vendor-site.example";
                    break;
                case "3":
                    _vURL = "https://vendor-site.example";
                    break;
                default:
                    _vURL = "https://vendor-site.example";
                    break;
            }
            wpost.Navigate(new Uri(_vURL));
        }

        private void axBrowser_NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel)
        {
            // A 404 status gets its own message that mentions a missing page; any other status
            // gets the general connection message.
            if (StatusCode.ToString() == "404")
            {
                MessageBox.Show("인터넷 접속이 원활하지 않거나 페이지가 없습니다." + "\n" + "인터넷 연결을 확인 하신후 다시 시도하여 주세요.");
            }
            else
            {
                MessageBox.Show("인터넷 접속이 원활하지 않습니다." + "\n" + "인터넷 연결을 확인 하신후 다시 시도하여 주세요.");
            }
            this.Close();
        }

        private void axBrowser_NavigateComplete2(object pDisp, ref object URL)
        {
            wpost.Focus();
        }
        
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The button must have a CommandParameter, since calling ToString on a null parameter
            // throws.
            this.f_movieUrl(((Button)sender).CommandParameter.ToString());
        }
    }
}
