/*
 * Shows a sale notice window whose button hands a fixed web address to Process.Start to open the
 * shop page and then closes the notice.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// notice_2020CMS2POP_80HotSale.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class notice_2020CMS2POP_80HotSale : Window
    {
        public notice_2020CMS2POP_80HotSale()
        {
            InitializeComponent();
        }

        private void button_Select_Shop_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://vendor-shop.example/bbs/page.php?hid=cms02");
            this.Close();
        }
    }
}
