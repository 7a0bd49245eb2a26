/*
 * Lists sub-administrator accounts in a DevExpress grid bound to the ADMIN_MEMBER table of a
 * DsManager dataset, and lets the user add, open, check and delete them. fUserInit builds the
 * dataset and database helper, binds the grid to the table's default view, resets the check-all
 * state and loads the rows; the refresh button reruns that same sequence. Every detail window
 * receives the same dtMember table, and the "now user" counter is recomputed from its row count
 * after most actions. The GRID_CHECKED column holds each row's selection flag inside the table
 * itself, and deletion reads it.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;


namespace ChurchManager.ViewWindow.Pages.A19_System
{
    /// <summary>
    /// UclSystemUserManager.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UclSystemUserManager : UserControl
    {
        /// <summary>
        /// Created in fUserInit. dtMember is the single table that the grid, the detail windows and
        /// deletion all work on, so replacing it requires rebinding the grid, which
        /// fUserInitControl does.
        /// </summary>
        DsManager dsManager = null;
        DataTable dtMember = null;
        DbCmdHelper_Manager dbCmdManagerHelper = null;

        /// <summary>
        /// Toggle state for the check-all button; reset to false on every reload so the next press
        /// checks all rows.
        /// </summary>
        bool isGridAllChecked = false;

        public UclSystemUserManager()
        {
            InitializeComponent();


            // All feature columns are hidden first, then each is shown only when its matching
            // App_Version_Control flag is open.
            gc_p100.Visible = false;
            gc_p200.Visible = false;
            gc_p300.Visible = false;
            gc_p400.Visible = false;
            gc_p500.Visible = false;

            if (App_Version_Control.is_open_100) gc_p100.Visible = true;
            if (App_Version_Control.is_open_200) gc_p200.Visible = true;
            if (App_Version_Control.is_open_300) gc_p300.Visible = true;
            if (App_Version_Control.is_open_400) gc_p400.Visible = true;
            if (App_Version_Control.is_open_500) gc_p500.Visible = true;

        }


        /// <summary>
        /// All setup lives in fUserInit so that refresh can reuse it unchanged.
        /// </summary>
        private void UserControl_Initialized(object sender, EventArgs e)
        {
            #region [기초 설정]

            this.fUserInit();

            #endregion
        }

        private void fUserInit()
        {
            // Order matters: the table must exist before fUserInitControl binds it and before
            // mUser_Manager_Select fills it; a new dataset each call means a refresh discards
            // local row state, including checks.
            this.dsManager = new DsManager();
            this.dtMember = this.dsManager.ADMIN_MEMBER;
            // The manager helper reuses the connection data of the application-wide
            // App.dbCmdHelper.
            this.dbCmdManagerHelper = new DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);

            //i.컨트롤초기화
            this.fUserInitControl();

            //ii.입력 및 선택값 초기화
            this.mUser_Init_Input();

            //iii.회원리스트 검색
            this.mUser_Manager_Select();
        }


        #region [사용자 기본 이벤트 정의]

        private void fUserInitControl()
        {
            UserList_GridControl.ItemsSource = this.dtMember.DefaultView;
        }
        private void mUser_Init_Input()
        {
            // Shows the account limit that button_Insert_User_Click compares the row count
            // against.
            textBlock_MaxUser.Text = App.MaxConnectUserNo.ToString();
            isGridAllChecked = false;
        }
        /// <summary>
        /// Returns false when the helper reports a negative result or throws; fUserInit does not
        /// check the value.
        /// </summary>
        private bool mUser_Manager_Select()
        {
            try
            {
                // Clearing first makes the fill replace the rows rather than append to them.
                this.dtMember.Clear();

                int selectResult = this.dbCmdManagerHelper.fManager_Select(this.dtMember, null);
                // The counter is set even when the select reports a negative result, showing
                // whatever rows the table holds.
                textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();
                isGridAllChecked = false;
                if (selectResult < 0) return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls fManager_DeletedUpdate for each row in the view whose GRID_CHECKED is true; a row
        /// is removed from the table only when the helper returns a positive count, so a row whose
        /// update fails stays in the grid.
        /// </summary>
        private bool mUser_Manager_Delete()
        {
            try
            {
                foreach (DataRowView drv in this.dtMember.DefaultView)
                {
                    // DBNull flags are skipped; bool.Parse accepts the text "True" or "False" in
                    // any letter case.
                    if (drv["GRID_CHECKED"] != null && drv["GRID_CHECKED"] != DBNull.Value
                     && bool.Parse(drv["GRID_CHECKED"].ToString()))
                    {
                        int result = this.dbCmdManagerHelper.fManager_DeletedUpdate(drv["AM_ID"].ToString(), true);

                        if (result > 0)
                        {
                            this.dtMember.Rows.Remove(drv.Row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows removed before the exception stay removed and later checked rows are not
                // processed, so the counter is recomputed before the error is shown.
                textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();
                MessageBox.Show("\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();
            return true;
        }

        #endregion

        #region [회원 상세정보 팝업]

        private void button_Insert_User_Click(object sender, RoutedEventArgs e)
        {
            // Example: with MaxConnectUserNo at 5 and five rows loaded, the insert is refused with
            // a message giving that limit.
            if (this.dtMember.Rows.Count >= App.MaxConnectUserNo)
            {
                MessageBox.Show("부관리자 계정은 최대 " + App.MaxConnectUserNo + "개 까지 생상하실수 있습니다.");
                return;
            }

            // Insert mode passes no existing row. The counter is recomputed after the dialog
            // closes because the shared table may change while it is open.
            Win_SystemUserDetail win = new Win_SystemUserDetail(EmInputPopUpMode.Insert, EmPageAdminEditMode.modeDt, null, this.dtMember, null);
            try
            {
                // The control is disabled while the modal window is open, and the finally block
                // re-enables it even if ShowDialog throws.
                this.IsEnabled = false;
                win.ShowDialog();

                textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();


            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void button_Detail_User_Click(object sender, RoutedEventArgs e)
        {
            // Update mode needs the focused row, whose DataRow is handed to the window.
            if (UserList_GridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("수정할 사용자를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            Win_SystemUserDetail win = new Win_SystemUserDetail(EmInputPopUpMode.Update, EmPageAdminEditMode.modeDt,
                                                                null, this.dtMember,
                                                                (UserList_GridControl.GetFocusedRow() as DataRowView).Row);

            try
            {
                this.IsEnabled = false;
                win.ShowDialog();
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void button_Delete_User_Click(object sender, RoutedEventArgs e)
        {
            bool isSelected = false;
            // This scan only decides whether to prompt. It stops at the first row whose flag is
            // non-blank and parses as true.
            foreach (DataRowView drv in this.dtMember.DefaultView)
            {
                drv["GRID_CHECKED"].ToString();

                if (drv["GRID_CHECKED"] != null && drv["GRID_CHECKED"] != DBNull.Value && !string.IsNullOrWhiteSpace(drv["GRID_CHECKED"].ToString())
                 && bool.Parse(drv["GRID_CHECKED"].ToString()))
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

            // The default button is No, so deletion runs only on an explicit Yes; the counter
            // below is refreshed either way.
            if (MessageBox.Show("사용자를 삭제 하시겠습니까?\n삭제된 데이터는 복구 하실수 없습니다.\n진행전에 백업을 하여 주세요.", "",
                                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                this.mUser_Manager_Delete();
            }

            textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();
        }

        /// <summary>
        /// Closes this page through its OpenSystemUserManager layout key, the same call as the top
        /// close button.
        /// </summary>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenSystemUserManager);
        }

        #endregion



        #region [회원 Grid 관련]

        /// <summary>
        /// On a single click: a click on the check column toggles the focused row's flag, a click
        /// on the name column does nothing, and a click on any other column opens the update
        /// window. A click with no column under the pointer does nothing.
        /// </summary>
        private void UserList_TableView_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TableView View = sender as TableView;
            int rowHandle = View.GetRowHandleByMouseEventArgs(e);
            var column = View.GetColumnByMouseEventArgs(e);

            #region [Check box 선택]

            if (column != null && column.Name == "grdColumn_Checked")
            {
                // Acts on the focused row at mouse-down time, not on the row found by rowHandle.
                if (UserList_GridControl.GetFocusedRow() == null) return;

                DataRowView drv = UserList_GridControl.GetFocusedRow() as DataRowView;
                // A blank or DBNull flag is set to false rather than toggled. Example: a row
                // loaded with DBNull becomes false on the first click and true on the second. The
                // cast expects the column to hold a bool.
                if (drv["GRID_CHECKED"] != null && drv["GRID_CHECKED"] != DBNull.Value && !string.IsNullOrWhiteSpace(drv["GRID_CHECKED"].ToString()))
                {
                    if ((bool)drv["GRID_CHECKED"]) drv["GRID_CHECKED"] = false;
                    else drv["GRID_CHECKED"] = true;
                }
                else
                {
                    drv["GRID_CHECKED"] = false;
                }
            }
            #endregion

            #region [이름 컬럼 무시]

            else if(column != null && column.Name == "gridColumn_CM_NAME")
            {
                // Single clicks on the name column return early, so they neither toggle a check
                // nor open the window.
                return;
            }

            #endregion

            #region [선택된 회원 디테일 보기]

            else if (column != null && column.Name != "grdColumn_Checked")
            {
                // No focused row means no window.
                if (UserList_GridControl.GetFocusedRow() == null) return;

                Win_SystemUserDetail win = new Win_SystemUserDetail(EmInputPopUpMode.Update, EmPageAdminEditMode.modeDt,
                                                                    null, this.dtMember,
                                                                    (UserList_GridControl.GetFocusedRow() as DataRowView).Row);
                try
                {
                    this.IsEnabled = false;
                    win.ShowDialog();
                }
                finally
                {
                    // The counter is refreshed in finally, after the update window closes.
                    textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();
                    this.IsEnabled = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// A double click opens the update window on any column except the check column, including
        /// the name column that single clicks ignore.
        /// </summary>
        private void User_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TableView View = sender as TableView;
            int rowHandle = View.GetRowHandleByMouseEventArgs(e);
            var column = View.GetColumnByMouseEventArgs(e);

            if (column == null) return;

            if(column.Name != "grdColumn_Checked")
            {
                if (UserList_GridControl.GetFocusedRow() == null) return;

                Win_SystemUserDetail win = new Win_SystemUserDetail(EmInputPopUpMode.Update, EmPageAdminEditMode.modeDt,
                                                                    null, this.dtMember,
                                                                    (UserList_GridControl.GetFocusedRow() as DataRowView).Row);
                try
                {
                    this.IsEnabled = false;
                    win.ShowDialog();
                }
                finally
                {
                    this.IsEnabled = true;
                    textBlock_NowUser.Text = this.dtMember.Rows.Count.ToString();
                }
            }
        }

        /// <summary>
        /// Enter is handled on key release and opens the update window for the focused row; the
        /// counter is not refreshed here.
        /// </summary>
        private void User_TableView_KeyUp(object sender, KeyEventArgs e)
        {
            //키보드 상 엑티브로우의 셀을 선택하여 상세보기및 수정할경우
            if (e.Key == Key.Return)
            {
                if (UserList_GridControl.GetFocusedRow() == null) return;

                Win_SystemUserDetail win = new Win_SystemUserDetail(EmInputPopUpMode.Update, EmPageAdminEditMode.modeDt,
                                                                    null, this.dtMember,
                                                                    (UserList_GridControl.GetFocusedRow() as DataRowView).Row);
                try
                {
                    this.IsEnabled = false;
                    win.ShowDialog();
                }
                finally
                {
                    this.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Flips the flag, then writes the same value into every row in the view. Example: the
        /// first press checks all rows and the second unchecks them all, whatever single clicks did
        /// in between.
        /// </summary>
        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            if (isGridAllChecked) isGridAllChecked = false;
            else isGridAllChecked = true;

            foreach (DataRowView drv in this.dtMember.DefaultView)
            {
                drv.Row["GRID_CHECKED"] = isGridAllChecked;
            }
        }
        #endregion


        #region [상단 공통 버튼 이벤트]
        /// <summary>
        /// Rebuilds everything through fUserInit while the main frame's loading indicator is shown;
        /// the finally block hides it and re-enables the control even after an error.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                fUserInit();
            }
            catch (Exception ex)
            {
                MessageBox.Show("새로고침중 오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same close call as button_Default_Close_Click.
        /// </summary>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenSystemUserManager);
        }
        #endregion

    }
}
