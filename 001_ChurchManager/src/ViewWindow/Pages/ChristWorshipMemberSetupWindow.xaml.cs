using System.Windows;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// 심방 대원설정 창 (대원설정, 심방관리, 심방일정 화면에서 모달로 연다)
    /// </summary>
    public partial class ChristWorshipMemberSetupWindow : Window
    {
        public ChristWorshipMemberSetupWindow()
        {
            InitializeComponent();
        }

        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
