/*
 * Shows a notice window whose button hands a fixed web address to Process.Start, opening the shop
 * page while the notice stays open.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// notice_2020CMS2POP_30day.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class notice_2020CMS2POP_30day : Window
    {
        public notice_2020CMS2POP_30day()
        {
            InitializeComponent();
        }

        private void button_Select_Shop_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://vendor-shop.example/bbs/page.php?hid=cms02");
        }
    }
}
