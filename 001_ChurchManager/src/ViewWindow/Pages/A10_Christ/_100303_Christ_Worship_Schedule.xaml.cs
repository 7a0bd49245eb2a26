/*
 * Code-behind for a worship schedule page whose button and grid handlers are mostly empty. Only
 * the two setup buttons do work: each opens a member setup window as a modal dialog. A dashboard
 * strip expands when the mouse enters its border and shrinks when the mouse leaves, unless the pin
 * checkbox holds it open. The show and hide helpers share the dashboard grid and border state.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using System.Windows.Input;
using Microsoft.Win32;
using System.Security.Policy;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow.Pages
{
    public partial class ChristWorshipSchedulePage : UserControl
    {

        public ChristWorshipSchedulePage()
        {
            InitializeComponent();
        }

        /*=====================================================
         * Form Loaded Event
         =====================================================*/
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Default_Excel_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btn_Click(object sender, RoutedEventArgs e)
        {
        }
        private void button_Insert_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Modify_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Delete_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Setup_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks this handler until the setup window is closed, so the page cannot
            // be used while the dialog is open.
            Window window = new ChristWorshipMemberSetupWindow();
            window.ShowDialog();
            window.ShowActivated = true;   // 창이 Activate를 유지되도록 하자
        }

        private void WorShipMember_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void WorShipMember_TableView_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {

        }


        private void btn_Menu_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_WorshipMember_Click(object sender, RoutedEventArgs e)
        {
            // Does the same as the setup button, but keeps the concrete window type instead of the
            // base Window type.
            ChristWorshipMemberSetupWindow window = new ChristWorshipMemberSetupWindow();
            window.ShowDialog();
        }

        private void button_Update_Click(object sender, RoutedEventArgs e)
        {
        }

        private void m_DashBoard_Show()
        {
            // Showing the grid and growing the border to 400 together gives the dashboard content
            // room to display.
            grid_Dash.Visibility = Visibility.Visible;
            border_Dash.Height = 400;
        }

        private void m_DashBoard_Hidden()
        {
            // IsChecked is a nullable bool, so only an explicit true pins the panel; unchecked and
            // indeterminate both let it hide.
            if (checkBox_Dash_Pin.IsChecked == true)
            {
                return;
            }

            // Hidden keeps the grid in the layout, unlike Collapsed. The 20-unit border height
            // leaves a thin strip that can still receive the next MouseEnter and reopen the panel.
            grid_Dash.Visibility = Visibility.Hidden;
            border_Dash.Height = 20;
        }

        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            m_DashBoard_Show();
        }

        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            m_DashBoard_Hidden();
        }
    }
}
