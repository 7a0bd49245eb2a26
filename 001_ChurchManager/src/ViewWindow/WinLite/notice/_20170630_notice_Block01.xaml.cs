/*
 * A notice window whose only behaviour is closing itself when its close button is clicked; all of
 * its content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// _20170630_notice_Block01.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _20170630_notice_Block01 : Window
    {
        public _20170630_notice_Block01()
        {
            InitializeComponent();
        }

        private void button_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
