/*
 * A page that manages sub-administrator accounts in a DevExpress grid bound to the ADMIN_MEMBER
 * table of a DsManager. fUserInit builds the dataset and the database helper, binds the grid, and
 * loads rows; the refresh button repeats all of it. The checkbox state lives in a GRID_CHECKED
 * column of the same table, toggled by column clicks or the check-all button. Deletion walks the
 * checked rows through DbCmdHelper_Manager. The detail popup receives dtMember and the focused
 * row, so its edits show directly in the grid. The current-count label is recomputed from
 * dtMember.Rows after each action that may change the table.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using ChurchManager.Library;
using ChurchManager.ViewWindow.Pages;

namespace ChurchManager.ViewWindow.WinNetwork
{
    /// <summary>
    /// UclSystemUserManager.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UclSystemUserManager : UserControl
    {
        /// <summary>
        /// Recreated on every fUserInit, so a refresh replaces the table and the grid binding
        /// rather than reusing them.
        /// </summary>
        private DsManager dsManager;
        private DataTable dtMember;
        private DbCmdHelper_Manager dbCmdManagerHelper;
        /// <summary>
        /// The value the check-all button last applied to every row; it is reset to false on reload
        /// so the next press checks all rows.
        /// </summary>
        private bool isGridAllChecked = false;

        public UclSystemUserManager()
        {
            InitializeComponent();
        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {
            fUserInit();
        }

        private void fUserInit()
        {
            dsManager = new DsManager();
            dtMember = dsManager.ADMIN_MEMBER;
            // The manager helper shares the application's existing data helper rather than opening
            // a separate data source.
            dbCmdManagerHelper = new DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);

            fUserInitControl();
            mUser_Init_Input();
            mUser_Manager_Select();
        }

        private void fUserInitControl()
        {
            // Binding to DefaultView means rows added to or removed from dtMember appear in the
            // grid without rebinding.
            UserList_GridControl.ItemsSource = dtMember.DefaultView;
        }

        private void mUser_Init_Input()
        {
            this.textBlock_MaxUser.Text = App.MaxConnectUserNo.ToString();
            isGridAllChecked = false;
        }

        private bool mUser_Manager_Select()
        {
            try
            {
                // Clearing first keeps a reload from appending duplicates to rows already loaded.
                dtMember.Clear();
                int ret = dbCmdManagerHelper.fManager_Select(dtMember);
                this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
                isGridAllChecked = false;
                // The count label and check state are updated even when the select returns a
                // negative result, which is then reported as false.
                if (ret < 0) { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        private bool mUser_Manager_Delete()
        {
            try
            {
                // For each row whose GRID_CHECKED parses true, fManager_DeletedUpdate is called
                // with its AM_ID and true. The row leaves the local table only when the call
                // reports more than zero rows, so a row the database did not change stays visible.
                foreach (DataRowView rowView in dtMember.DefaultView)
                {
                    if (rowView["GRID_CHECKED"] != null && rowView["GRID_CHECKED"] != DBNull.Value && bool.Parse(rowView["GRID_CHECKED"].ToString()))
                    {
                        if (dbCmdManagerHelper.fManager_DeletedUpdate(rowView["AM_ID"].ToString(), true) > 0)
                        {
                            dtMember.Rows.Remove(rowView.Row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The label is refreshed here too, because rows deleted before the exception have
                // already left the table.
                this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
                MessageBox.Show("\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
            return true;
        }

        private void button_Insert_User_Click(object sender, RoutedEventArgs e)
        {
            // The limit counts rows already loaded; for example, with App.MaxConnectUserNo at 3
            // and three rows, the popup is not opened.
            if (dtMember.Rows.Count >= App.MaxConnectUserNo)
            {
                MessageBox.Show("부관리자 계정은 최대 " + App.MaxConnectUserNo.ToString() + "개 까지 생상하실수 있습니다.");
                return;
            }

            // Insert mode with no row; the popup is handed dtMember, and the count label is
            // recomputed afterwards in case the table changed.
            Win_SystemUserDetail userDetail = new Win_SystemUserDetail(
                EmInputPopUpMode.Insert,
                EmPageAdminEditMode.modeDt,
                null, dtMember, null);
            try
            {
                // The page is disabled while the modal popup is open and re-enabled in finally,
                // even if the popup throws.
                this.IsEnabled = false;
                userDetail.ShowDialog();
                this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void button_Detail_User_Click(object sender, RoutedEventArgs e)
        {
            if (this.UserList_GridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("수정할 사용자를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            Win_SystemUserDetail userDetail = new Win_SystemUserDetail(
                EmInputPopUpMode.Update,
                EmPageAdminEditMode.modeDt,
                null, dtMember, (this.UserList_GridControl.GetFocusedRow() as DataRowView).Row);
            try
            {
                this.IsEnabled = false;
                userDetail.ShowDialog();
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void button_Delete_User_Click(object sender, RoutedEventArgs e)
        {
            bool isSelected = false;
            foreach (DataRowView rowView in dtMember.DefaultView)
            {
                string data = rowView["GRID_CHECKED"].ToString();
                // Null, DBNull and blank values are rejected before bool.Parse, so rows never
                // toggled do not count as selected.
                if (rowView["GRID_CHECKED"] != null && rowView["GRID_CHECKED"] != DBNull.Value && !string.IsNullOrWhiteSpace(rowView["GRID_CHECKED"].ToString()) && bool.Parse(rowView["GRID_CHECKED"].ToString()))
                {
                    isSelected = true;
                    break;
                }
            }
            if (!isSelected)
            {
                MessageBox.Show("삭제할 사용자를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The default button is No, so pressing Enter at the prompt does not delete anything.
            if (MessageBox.Show("사용자를 삭제 하시겠습니까?\n삭제된 데이터는 복구 하실수 없습니다.\n진행전에 백업을 하여 주세요.", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                mUser_Manager_Delete();
            }
            this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenSystemUserManager);
        }

        private void UserList_TableView_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TableView _tableview = sender as TableView;
            int _rowhandle = _tableview.GetRowHandleByMouseEventArgs(e);
            var column = _tableview.GetColumnByMouseEventArgs(e);
            // A click in the check column toggles GRID_CHECKED on the focused row; a null, DBNull
            // or blank value becomes false. The direct bool cast requires the column to hold a
            // bool.
            if (column != null && column.Name == "grdColumn_Checked")
            {
                if (this.UserList_GridControl.GetFocusedRow() == null)
                {
                    return;
                }
                var selectItem = this.UserList_GridControl.GetFocusedRow() as DataRowView;
                if (selectItem["GRID_CHECKED"] != null && selectItem["GRID_CHECKED"] != DBNull.Value && !string.IsNullOrWhiteSpace(selectItem["GRID_CHECKED"].ToString()))
                {
                    if ((bool)selectItem["GRID_CHECKED"])
                    {
                        selectItem["GRID_CHECKED"] = false;
                    }
                    else
                    {
                        selectItem["GRID_CHECKED"] = true;
                    }
                }
                else
                {
                    selectItem["GRID_CHECKED"] = false;
                }
            }
            else if (column != null && column.Name == "gridColumn_CM_NAME")
            {
                return;
            }
            else if (column != null && column.Name != "grdColumn_Checked")
            {
                if (this.UserList_GridControl.GetFocusedRow() == null)
                {
                    return;
                }
                Win_SystemUserDetail userDetail = new Win_SystemUserDetail(
                    EmInputPopUpMode.Update,
                    EmPageAdminEditMode.modeDt,
                    null, dtMember, (this.UserList_GridControl.GetFocusedRow() as DataRowView).Row);

                try
                {
                    this.IsEnabled = false;
                    userDetail.ShowDialog();
                }
                finally
                {
                    this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
                    this.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// A double-click anywhere but the check column opens the same Update popup for the focused
        /// row.
        /// </summary>
        private void User_TableView_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TableView _tableview = sender as TableView;
            int _rowhandle = _tableview.GetRowHandleByMouseEventArgs(e);
            var column = _tableview.GetColumnByMouseEventArgs(e);
            if (column != null && column.Name != "grdColumn_Checked")
            {
                if (this.UserList_GridControl.GetFocusedRow() == null)
                {
                    return;
                }
                Win_SystemUserDetail userDetail = new Win_SystemUserDetail(
                    EmInputPopUpMode.Update,
                    EmPageAdminEditMode.modeDt,
                    null, dtMember, (this.UserList_GridControl.GetFocusedRow() as DataRowView).Row);

                try
                {
                    this.IsEnabled = false;
                    userDetail.ShowDialog();
                }
                finally
                {
                    this.IsEnabled = true;
                    this.textBlock_NowUser.Text = dtMember.Rows.Count.ToString();
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the grid opens the Update popup for the focused row, like a click
        /// does.
        /// </summary>
        private void User_TableView_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                if (this.UserList_GridControl.GetFocusedRow() == null)
                {
                    return;
                }
                Win_SystemUserDetail userDetail = new Win_SystemUserDetail(
                    EmInputPopUpMode.Update,
                    EmPageAdminEditMode.modeDt,
                    null, dtMember, (this.UserList_GridControl.GetFocusedRow() as DataRowView).Row);

                try
                {
                    this.IsEnabled = false;
                    userDetail.ShowDialog();
                }
                finally
                {
                    this.IsEnabled = true;
                }
            }
        }

        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Each press flips the flag and writes it to every row in the view: the first press
            // checks all rows, the second unchecks them.
            if (this.isGridAllChecked) { this.isGridAllChecked = false; }
            else { this.isGridAllChecked = true; }

            foreach (DataRowView rowView in this.dtMember.DefaultView)
            {
                rowView.Row["GRID_CHECKED"] = this.isGridAllChecked;
            }
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            // Refresh runs the full initialisation again, so pending checkbox states are lost and
            // rows are reloaded from the database.
            fUserInit();
        }
    }
}
