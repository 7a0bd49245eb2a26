/*
 * Prompt control whose confirm button asks the main frame window to open the app's password home
 * page and then hides the host control. Cancel only hides the host. Both buttons hide nothing when
 * _ParentContrl has not been set.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// A2402_Ucl_Info_Move_Pwd.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A2402_Ucl_Info_Move_Pwd : UserControl
    {
        #region [ * Control Of Dependency Property(Variable) * ]

        #region [ * Parent_Menu * ]

        /// <summary>
        /// The container whose Visibility is collapsed to dismiss this prompt. It is set by the
        /// code that shows the prompt.
        /// </summary>
        internal System.Windows.Controls.UserControl _ParentContrl;
        
        #endregion

        #endregion
        public A2402_Ucl_Info_Move_Pwd()
        {
            InitializeComponent();
        }

        private void button_Move_Url_Click(object sender, RoutedEventArgs e)
        {

            // The page is opened before the host check, so it opens even when no host control is
            // set.
            CommUtility.fGetMainFrameWindow( ).fn_App_HomePage_Password( );

            if (this._ParentContrl == null)
            {
                return;
            }
            this._ParentContrl.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            if (this._ParentContrl == null)
            {
                return;
            }
            this._ParentContrl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
