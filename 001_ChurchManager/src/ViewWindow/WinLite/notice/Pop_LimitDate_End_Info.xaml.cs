using System.Windows;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// Pop_LimitDate_End_Info.xaml에 대한 상호 작용 논리 ( 이용기간 만료 안내 )
    /// </summary>
    public partial class Pop_LimitDate_End_Info : Window
    {
        public Pop_LimitDate_End_Info()
        {
            InitializeComponent();
        }

        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
