/*
 * Manages education enrollment statuses through three linked grids: church classification codes,
 * the education courses under the focused code, and the members enrolled in the focused course.
 * The constructor and the refresh button both run m_Initialize_Class, which loads the code
 * datasets and fills the status combos. It also builds the classification filter and binds the two
 * data tables, then calls m_Load_Class to populate and focus the grids. Focus changes cascade
 * downward: a new classification reloads the course list, and moving to its first row lets the
 * course handler load members. The user checks members and applies the chosen status, and a
 * dashboard strip summarises the current selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager.Library;
using DevExpress.Xpf.Printing;
using System.Text;
using System.Data.Common;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.Spreadsheet;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _180101_Edu_Manage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _180101_Edu_Manage : UserControl
    {
        #region DataTable선언
        /// <summary>
        /// Filled by the application-wide helper; supplies the status codes (type 45) for both
        /// combo boxes.
        /// </summary>
        DsUCMS dsCms;
        /// <summary>
        /// Filled by the education code helper; its CHRIST_CODE_DEFINE and CHRIST_CODE tables drive
        /// the classification grid.
        /// </summary>
        DsUCMS dsCmsSys;
        DbCmdHelper_Edu_Code dbCmdHelper;
        DbCmdHelper_Education dbCmdHelperEdu;
        /// <summary>
        /// Depth-1 classification codes bound to CodegridControl, rebuilt on every load.
        /// </summary>
        private DataView dvGrid;
        private DataView dvCodeDfFinance;     // 코드정의 System Financial
        /// <summary>
        /// Bound once to EduGridControl and afterwards refilled in place by the select helpers, so
        /// the grid binding survives each reload.
        /// </summary>
        private DataTable dtEduGrid;
        /// <summary>
        /// Bound to Member_GridControl and refilled in place like dtEduGrid; its GRID_CHECKED
        /// column holds the per-row check state used by save and check-all.
        /// </summary>
        private DataTable dtEduMember;
        #endregion

        #region 1.Initialize Class
        public _180101_Edu_Manage()
        {
            InitializeComponent();
            m_Initialize_Class(); // 초기Class정의
        }

        /// <summary>
        /// If the code fill throws, it returns before anything is bound, so on first load the data
        /// tables stay null.
        /// </summary>
        private void m_Initialize_Class()
        {
            dsCms = new DsUCMS();
            dsCmsSys = new DsUCMS();
            dbCmdHelper = new DbCmdHelper_Edu_Code(App.dbConnectDataHelper);
            dbCmdHelperEdu = new DbCmdHelper_Education(App.dbConnectDataHelper);

            // Empty the code tables before the fill calls below repopulate them.
            dsCms.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();

            try
            {
                // 교분류 가지고 오기
                App.dbCmdHelper.mChristCode_Fill(dsCms, false);
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
            }
            catch (Exception loadCodeEx)
            {
                System.Windows.MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n" + "\n" + loadCodeEx.Message, "[ERROR]",
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The filter combo starts on index 0, which mUser_DataInit_EduMember treats as "no
            // status filter" because it only filters when SelectedIndex > 0.
            comboBox_select_status.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsCms, 45, true, " (선택)");
            comboBox_select_status.SelectedIndex = 0;

            var dtEdu_status = App.dbCmdHelper.fInitComboCodeNewTable(dsCms, 45, false, "");
            comboBox_update_status.ItemsSource = dtEdu_status;
            // The update combo defaults to the last status, e.g. index 2 when three statuses
            // exist.
            if (dtEdu_status.Count > 0)
                comboBox_update_status.SelectedIndex = (dtEdu_status.Count - 1);
            else
                comboBox_update_status.SelectedIndex = 0;

            //보고서 분류
            dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], @"CDD_TYPE = 14 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            if (dtEduGrid != null)
                dtEduGrid.Clear();
            if (dtEduMember != null)
                dtEduMember.Clear();
            dtEduGrid = null;
            // Replaced by a fresh table from the helper and rebound, so the grid always shows the
            // current table object.
            dtEduGrid = dbCmdHelperEdu.mEduSetup_Get_DataTable();
            EduGridControl.ItemsSource = dtEduGrid.DefaultView;

            dtEduMember = null;
            dtEduMember = dbCmdHelperEdu.mEduMember_Get_DataTable();
            Member_GridControl.ItemsSource = dtEduMember.DefaultView;

            this.m_Load_Class(); // Data정보 Load                
        }
        #endregion

        #region Data Load
        /// <summary>
        /// Resets both data tables and the dashboard before rebuilding the classification view,
        /// then focuses the first rows to start the focus cascade.
        /// </summary>
        private void m_Load_Class()
        {
            dtEduMember.Clear();
            this.dtEduGrid.Clear();

            this.mUser_DataInit_EduInfo();
            this.mUser_DataInit_FastAccount();

            CodeList_TableView.MoveFirstRow();    // Grid 첫줄 Focus
            Member_TableView.MoveFirstRow();    // Grid 첫줄 Focus
        }
        #endregion



        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {

        }

        #region Fast Account Classification
        /// <summary>
        /// 빠른계정분류 데이터 초기화
        /// </summary>
        private void mUser_DataInit_FastAccount()
        {
            //교분류
            if (dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
            {
                System.Windows.MessageBox.Show("E:220 " + "\n" + "분류정의 데이터를 확인하세요.",
                    "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Joins one clause per definition, e.g. CDD_SEQ 3 and 7 give " CD_CDD_FK = 3  OR
            // CD_CDD_FK = 7 "; it is then wrapped in parentheses and limited to tree depth 1.
            StringBuilder sbLoadCodeCd = new StringBuilder();
            foreach (DataRowView drvCodeDfFinance in dvCodeDfFinance)
            {
                if (sbLoadCodeCd.Length > 0)
                    sbLoadCodeCd.Append(" OR ");
                sbLoadCodeCd.Append($" CD_CDD_FK = {drvCodeDfFinance["CDD_SEQ"].ToString()} ");
            }
            dvGrid = null;
            dvGrid = (new DataView(dsCmsSys.Tables["CHRIST_CODE"], $"( {sbLoadCodeCd.ToString()} ) AND CD_TREE_DEPTH=1 ", "CD_SORT_NO DESC", DataViewRowState.CurrentRows));
            CodegridControl.ItemsSource = dvGrid;
        }
        #endregion

        #region 교분류별 교육목록 
        private void mUser_DataInit_EduSetup(DataRowView focusedDrv)
        {
            // Clearing first means a null or blank-coded selection leaves the course list empty
            // rather than showing the previous classification's courses.
            dtEduGrid.Clear();
            if (focusedDrv == null)
                return;
            if (string.IsNullOrWhiteSpace(focusedDrv["CD_CODE"].ToString()))
            {
                System.Windows.MessageBox.Show("교분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            try
            {
                dbCmdHelperEdu.fEduSetup_Select(dtEduGrid, null, null, focusedDrv["CD_CODE"].ToString());
            }
            catch (Exception exceptionMsg)
            {
                System.Windows.MessageBox.Show("교육목록 불러오기에 실패하였습니다. " + "\n" + exceptionMsg.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion


        #region 교육에 따른 교육회원 목록
        private void mUser_DataInit_EduMember(DataRowView focusedDrv)
        {
            dtEduMember.Clear();
            try
            {
                // A null status asks for members in every status; otherwise the combo's EditValue
                // is the status code to match.
                string edusStatus = null;
                if (comboBox_select_status.SelectedIndex > 0)
                {
                    edusStatus = comboBox_select_status.EditValue.ToString();
                }
                // Members are selected by the focused course's ES_SEQ.
                dbCmdHelperEdu.fEduMember_Select(dtEduMember, null, null, focusedDrv["ES_SEQ"].ToString(), edusStatus);

                Member_TableView.MoveFirstRow();
            }
            catch (Exception exceptionMsg)
            {
                System.Windows.MessageBox.Show("교육인원 불러오기에 실패하였습니다." + "\n" + exceptionMsg.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region 교분류, 선택된 교육, 교육상태 DashBoard
        private void mUser_DataInit_EduInfo()
        {
            // Reset to blanks and zero first, so the dashboard stays cleared unless both grids
            // have a focused row.
            textBlock_edu_name.Text = "";
            textBlock_edu_member_cnt.Text = "0";
            textBlock_edu_status.Text = "";

            DataRowView drvCodeGrid = (DataRowView)CodegridControl.GetFocusedRow();
            DataRowView drvEduGrid = (DataRowView)EduGridControl.GetFocusedRow();
            if (drvCodeGrid == null || drvEduGrid == null)
                return;

            textBlock_edu_name.Text = drvCodeGrid["CD_TEXT"].ToString() + " " + drvEduGrid["ES_NAME"].ToString();
            // ES_MEMBERS must be an int; N0 adds group separators, e.g. 1234 becomes "1,234" under
            // a comma-grouping culture.
            textBlock_edu_member_cnt.Text = ((int)drvEduGrid["ES_MEMBERS"]).ToString("N0");
            textBlock_edu_status.Text = drvEduGrid["EX_STATUS_TEXT"].ToString();
        }
        #endregion

        #region 교분류 선택했을때
        private void CodeList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (sender == null)
                return;
            if (e.NewRow == null)
                return;
            DataRowView drvCodeGrid = (DataRowView)e.NewRow;
            // Order matters: the dashboard is refreshed before the course list is reloaded. Moving
            // to the first course then hands off to EduList_TableView_FocusedRowChanged for the
            // member load.
            this.mUser_DataInit_EduInfo();
            this.mUser_DataInit_EduSetup(drvCodeGrid);
            EduList_TableView.MoveFirstRow();
        }
        #endregion

        #region 교육 선택했을때
        private void EduList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (sender == null)
                return;
            if (e.NewRow == null)
                return;
            DataRowView drvEduGrid = (DataRowView)e.NewRow;
            this.mUser_DataInit_EduInfo();
            this.mUser_DataInit_EduMember(drvEduGrid);
        }
        #endregion

        #region save
        /// <summary>
        /// 선택된 교육인원들에 [선택된 상태] 업데이트
        /// </summary>
        private void button_Accept_Click(object sender, RoutedEventArgs e)
        {
            // Requires a focused course, a focused member, a non-empty member table and a
            // non-blank target status before collecting the checked members.
            if (EduGridControl.GetFocusedRow() == null)//선택된 교육이 있는지
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (sender == null)
                return;
            if (Member_GridControl.GetFocusedRow() == null)//선택된 교육인원이 있는지 
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (dtEduMember.Rows.Count < 1)
                return;

            DataRowView drvEduGrid = (DataRowView)EduGridControl.GetFocusedRow();
            var selectedEduCode = (int)drvEduGrid["ES_SEQ"];
            string selectedEduStatusCode = comboBox_update_status.EditValue.ToString();

            if (string.IsNullOrWhiteSpace(selectedEduStatusCode.Trim()))
            {
                System.Windows.MessageBox.Show("적용할 교육상태를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            List<string> uids = new List<string>();

            // Rows whose GRID_CHECKED is null or DBNull count as unchecked; only checked rows
            // contribute their EM_UID.
            foreach (DataRowView drv in dtEduMember.DefaultView)
            {
                if (drv["GRID_CHECKED"] != null && drv["GRID_CHECKED"] != DBNull.Value && (bool)drv["GRID_CHECKED"])
                {
                    uids.Add(drv["EM_UID"].ToString());
                }
            }

            if (uids.Count < 1)
            {
                System.Windows.MessageBox.Show("적용할 대상을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            try
            {
                // On failure it returns early, so the member grid keeps its current, unsaved check
                // state.
                dbCmdHelperEdu.fEduMember_EduStatus_Update(uids, selectedEduStatusCode);
            }
            catch (Exception exceptionMsg)
            {
                System.Windows.MessageBox.Show("교육상태 저장에 실패하였습니다." + "\n" + exceptionMsg.Message);
                return;
            }
            // Reloads the course's members so the grid shows the new statuses under the current
            // filter.
            this.mUser_DataInit_EduMember(drvEduGrid);
            System.Windows.MessageBox.Show("교육상태가 저장되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        #endregion

        #region Check All grid Event (교육인원)
        private void button_grid_Check_Click_Members(object sender, RoutedEventArgs e)
        {
            // Commits any pending checkbox edit so the first row's GRID_CHECKED value read below
            // is current.
            Member_TableView.CommitEditing();
            Member_TableView.CloseEditor();

            if (dtEduMember.Rows.Count < 1 || string.IsNullOrWhiteSpace(dtEduMember.Rows[0]["GRID_CHECKED"].ToString()))
            {
                return;
            }
            // The first row decides the toggle: if it is unchecked, every row is checked;
            // otherwise every row is unchecked.
            bool isChecked = false;
            if ((bool)dtEduMember.Rows[0]["GRID_CHECKED"] == false)
                isChecked = true;
            foreach (DataRowView drV in dtEduMember.DefaultView)
            {
                drV.Row["GRID_CHECKED"] = isChecked;
            }
        }
        #endregion

        #region  평가 상태별 조회
        /// <summary>
        /// Reloads the focused course's members under the newly selected status filter.
        /// </summary>
        private void comboBox_select_status_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (EduGridControl.GetFocusedRow() == null)
                return;

            DataRowView drvEduGrid = (DataRowView)EduGridControl.GetFocusedRow();
            var selectedEduCode = drvEduGrid["ES_SEQ"].ToString();

            try
            {
                mUser_DataInit_EduMember(drvEduGrid);

                // Writes the filtered member count back into the course row's ES_MEMBERS.
                drvEduGrid["ES_MEMBERS"] = (int)dtEduMember.Rows.Count;
            }
            catch (Exception exceptionMsg)
            {
                System.Windows.MessageBox.Show("교육자 정보 불러오기에 실패하였습니다. 다시 시도하여 주세요." + "\n" + exceptionMsg.Message);
            }


        }
        #endregion

        #region nowReNew
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The control is disabled while everything reloads, and the finally block
                // re-enables it even if reinitialisation throws.
                this.IsEnabled = false;

                this.Dispatcher.BeginInvoke(new ThreadStart(() => { }), System.Windows.Threading.DispatcherPriority.ApplicationIdle, null);

                this.m_Initialize_Class();
            }
            catch (Exception exceptionMsg)
            {
                throw exceptionMsg;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion

        #region Dash Board
        /// <summary>
        /// The strip expands to 70 units while the pointer is over it.
        /// </summary>
        private void m_DashBoard_Show()
        {
            grid_Dash.Visibility = Visibility.Visible;
            border_Dash.Height = 70;
        }

        private void m_DashBoard_Hidden()
        {
            // A pinned dashboard stays expanded; otherwise it shrinks to a 20-unit strip and hides
            // its content.
            if (checkBox_Dash_Pin.IsChecked == true)
                return;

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

        private void checkBox_Dash_Pin_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        private void button_Default_Excel_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
