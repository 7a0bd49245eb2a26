using DevExpress.Xpf.Grid;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100302_Christ_Worship_Member.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _100302_Christ_Worship_Member : UserControl
    {
        /// <summary>
        /// _100302_Christ_Worship_Member 생성자 입니다.
        /// </summary>
        public _100302_Christ_Worship_Member() {
            // Must run first: it creates the named controls and wires the click and grid handlers
            // declared in the XAML.
            InitializeComponent();
        }

        /// <summary>
        /// button_c_reflash 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// button_Default_Excel_Click 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_Excel_Click(object sender, RoutedEventArgs e) {
            
        }

        /// <summary>
        /// btn_Click 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// button_Insert_Click 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Insert_Click(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// button_Modify_Click 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Modify_Click(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// button_Delete_Click 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Delete_Click(object sender, RoutedEventArgs e) {
        }


        /// <summary>
        /// button_Setup_Click 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Setup_Click(object sender, RoutedEventArgs e) {
            // A new setup window is built on every click, so each opening starts fresh and keeps
            // no state from an earlier one.
            Window _100302_Christ_Worship_MemberSetup = new ChristWorshipMemberSetupWindow();
            // ShowDialog blocks this handler and disables the owning UI until the setup window
            // closes.
            _100302_Christ_Worship_MemberSetup.ShowDialog();

            // Runs only after ShowDialog returns, when the dialog has already closed, so setting
            // ShowActivated here has no effect on how it was shown.
            _100302_Christ_Worship_MemberSetup.ShowActivated = true;
        }

        /// <summary>
        /// WorShipMember_TableView_FocusedRowChanged 함수 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorShipMember_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
        }

        /// <summary>
        /// Left empty; a mouse-up on the grid does nothing beyond the grid's own handling.
        /// </summary>
        private void WorShipMember_TableView_PreviewMouseUp(object sender, MouseButtonEventArgs e) {
        }

        private void button_grid_Check_Click(object sender, RoutedEventArgs e) {
        }

        private void btn_Menu_Click(object sender, RoutedEventArgs e) {
        }
        private void button_WorshipMember_Click(object sender, RoutedEventArgs e) {
            // Opens the same setup window as the toolbar "설정" button, here from the "..." button
            // beside the group field; it is also modal and built anew each time.
            ChristWorshipMemberSetupWindow _100302_Christ_Worship_MemberSetup = new ChristWorshipMemberSetupWindow();
            _100302_Christ_Worship_MemberSetup.ShowDialog();
        }
        private void button_Update_Click(object sender, RoutedEventArgs e) {

        }
    }
}
