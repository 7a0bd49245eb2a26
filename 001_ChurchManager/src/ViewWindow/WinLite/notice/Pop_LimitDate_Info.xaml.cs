/*
 * Shows the end date of the usage period and the number of days left, which the caller passes in
 * through Set_Limited_day.
 */
using System;
using System.Windows;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// Pop_LimitDate_Info.xaml에 대한 상호 작용 논리 ( 이용기간 만료 예정 안내 )
    /// </summary>
    public partial class Pop_LimitDate_Info : Window
    {
        public Pop_LimitDate_Info()
        {
            InitializeComponent();
        }

        internal void Set_Limited_day(DateTime arg_ExDate, int arg_RemainingDay)
        {
            text_Limited_Date.Text = "이용기간: " + arg_ExDate.ToString("yyyy년 MM월 dd일") + " 까지";
            // "#,##0" groups thousands, so 1234 days is shown as "1,234일".
            text_Limited_Day.Text = "남은일수: " + arg_RemainingDay.ToString("#,##0") + "일";
        }

        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
