using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A10_Christ
{
    /// <summary>
    /// tmpPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class tmpPage : UserControl
    {
        /// <summary>
        /// The page holds no content and no logic.
        /// </summary>
        public tmpPage()
        {
            InitializeComponent();
        }
    }
}
