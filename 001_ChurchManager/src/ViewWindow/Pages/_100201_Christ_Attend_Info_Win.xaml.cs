using ChurchManager.Library;
using System.Timers;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages
{
	/// <summary>
	/// _100201_Christ_Attend_Info_Win.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class _100201_Christ_Attend_Info_Win : DevExpress.Xpf.Core.ThemedWindow
	{
		/// <summary>
		/// Constructor only builds the controls; the Loaded and select handlers carry the rest of
		/// the behavior.
		/// </summary>
		public _100201_Christ_Attend_Info_Win()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// 창 로드시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Windows_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 선택 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_select_Click(object sender, RoutedEventArgs e)
        {
            // Closes without setting DialogResult, so a caller using ShowDialog gets false back.
            this.Close();
        }

    }
}
