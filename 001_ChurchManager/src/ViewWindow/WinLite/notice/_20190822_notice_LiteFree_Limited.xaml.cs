/*
 * A notice window whose single button opens the vendor's website in the default browser;
 * everything else comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// _20190822_notice_LiteFree_Limited.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _20190822_notice_LiteFree_Limited : Window
    {
        public _20190822_notice_LiteFree_Limited()
        {
            InitializeComponent();
        }

        private void button_Select_LiteOne_Click(object sender, RoutedEventArgs e) => System.Diagnostics.Process.Start("https://www.software-vendor.example");
    }
}
