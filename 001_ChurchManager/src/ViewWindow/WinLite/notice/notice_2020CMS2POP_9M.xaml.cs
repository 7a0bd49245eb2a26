/*
 * A notice window whose shop buttons open the vendor's website in the default browser.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// notice_2020CMS2POP_9M.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class notice_2020CMS2POP_9M : Window
    {
        public notice_2020CMS2POP_9M()
        {
            InitializeComponent();
        }

        private void button_Select_Shop_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's `CommandParameter` is read as text. Both "a1" and any other
            // value currently launch the same address.
            string r_state = ((Button)sender).CommandParameter.ToString();

            if (r_state == "a1")
            {
                System.Diagnostics.Process.Start("https://www.software-vendor.example");
            }
            else
            {
                System.Diagnostics.Process.Start("https://www.software-vendor.example");
            }
        }
    }
}
