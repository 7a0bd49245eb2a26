/*
 * Shows three linked grids: code categories under the CDD_TYPE 14 definitions, the courses of the
 * focused category, and the participants of the focused course, narrowed by the status combo box.
 * Focus changes drive the loading. Focusing a category fills dtEduGrid through
 * mUser_DataInit_EduSetup, and focusing a course fills dtEduMember through
 * mUser_DataInit_EduMember. The two tables are created once per initialisation and bound to their
 * grids, then cleared and refilled in place, so the bindings stay valid. The add and delete
 * buttons write participants to the database, then recount the course from its unfiltered
 * participant list and store that count in ES_MEMBERS. The refresh button re-runs the whole
 * initialisation.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// 교육조정
    /// </summary>
    public partial class EduCoordinatePage : UserControl
    {
        #region # 멤버변수 정의 ---------------------------------------------------------------------

        /// <summary>
        /// Filled by App.dbCmdHelper; it is the source of the status combo box items (code group
        /// 45).
        /// </summary>
        private DsUCMS dsCms;

        /// <summary>
        /// Filled by this page's own dbCmdHelper; its CHRIST_CODE_DEFINE and CHRIST_CODE tables
        /// feed the category grid.
        /// </summary>
        private DsUCMS dsCmsSys;

        private DbCmdHelper_Edu_Code dbCmdHelper;

        private DbCmdHelper_Education dbCmdHelperEdu;

        /// <summary>
        /// View over dsCmsSys CHRIST_CODE, rebuilt by mUser_DataInit_FastAccount and bound to
        /// CodegridControl.
        /// </summary>
        DataView dvGrid = null;

        /// <summary>
        /// Definitions whose CDD_SEQ values decide which codes appear in the category grid.
        /// </summary>
        DataView dvCodeDfFinance = null;

        /// <summary>
        /// Course table bound to EduGridControl; handlers clear and refill this same instance
        /// rather than replacing it.
        /// </summary>
        DataTable dtEduGrid = null;

        /// <summary>
        /// Participant table bound to Member_GridControl; it holds only rows that pass the status
        /// filter, so counts of all participants come from mUser_Get_AllEduMember instead.
        /// </summary>
        DataTable dtEduMember = null;

        #endregion

        #region # 생성자 ----------------------------------------------------------------------------

        /// <summary>
        /// 생성자
        /// </summary>
        public EduCoordinatePage()
        {
            InitializeComponent();

            this.m_Initialize_Class();
        }

        /// <summary>
        /// 클래스 초기화
        /// </summary>
        private void m_Initialize_Class()
        {
            this.dsCms = new DsUCMS();
            this.dsCmsSys = new DsUCMS();
            this.dbCmdHelper = new DbCmdHelper_Edu_Code(App.dbConnectDataHelper);
            this.dbCmdHelperEdu = new DbCmdHelper_Education(App.dbConnectDataHelper);

            this.dsCms.Tables["CHRIST_CODE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            // If either fill throws, the method returns before any combo box, view or grid is
            // rebound, so on a refresh they keep showing the earlier data.
            try
            {
                App.dbCmdHelper.mChristCode_Fill(this.dsCms, false);
                this.dbCmdHelper.mChristCode_Fill(this.dsCmsSys, false);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            // Index 0 is the " (선택)" placeholder added by fInitComboCodeNewTable;
            // mUser_DataInit_EduMember treats it as "no status filter".
            this.comboBox_select_status.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(this.dsCms, 45, true, " (선택)");
            this.comboBox_select_status.SelectedIndex = 0;

            // 분류정의
            this.dvCodeDfFinance = new DataView(this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = {0} ", 14), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            // 교육대상
            if (this.dtEduGrid != null)
            {
                // On a refresh the old tables are emptied before they are replaced by new ones.
                this.dtEduGrid.Clear();
            }

            if (this.dtEduMember != null)
            {
                this.dtEduMember.Clear();
            }

            this.dtEduGrid = null;
            // The grid is rebound to the new table's DefaultView; every later load fills this
            // table in place.
            this.dtEduGrid = this.dbCmdHelperEdu.mEduSetup_Get_DataTable();
            this.EduGridControl.ItemsSource = this.dtEduGrid.DefaultView;

            this.dtEduMember = null;
            this.dtEduMember = this.dbCmdHelperEdu.mEduMember_Get_DataTable();
            this.Member_GridControl.ItemsSource = this.dtEduMember.DefaultView;

            // Runs only after both tables exist, because m_Load_Class clears them and focusing
            // rows triggers loads into them.
            this.m_Load_Class();
        }

        /// <summary>
        /// Load 관련
        /// </summary>
        private void m_Load_Class()
        {
            // Both tables are emptied first, so no rows from a previous category or course stay
            // visible before the chain of focus events refills them.
            this.dtEduMember.Clear();
            this.dtEduGrid.Clear();
            this.mUser_DataInit_FastAccount();

            // The category grid must be bound before this step. Focusing its first row raises
            // CodeList_TableView_FocusedRowChanged, which loads that category's courses and
            // focuses the first course; that in turn loads the course's participants.
            this.CodeList_TableView.MoveFirstRow();
            this.Member_TableView.MoveFirstRow();
        }

        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_Close_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }
        #endregion

        #region # DataGrid_DataBinding -----------------------------------------------------------

        /// <summary>
        /// DataGrid Databinding
        /// </summary>
        private void mUser_DataInit_FastAccount()
        {
            // With no definitions there is nothing to build a filter from, so the category grid is
            // not rebound and keeps its earlier source.
            if (this.dvCodeDfFinance == null || this.dvCodeDfFinance.Count < 1)
            {
                System.Windows.MessageBox.Show("E:220 \n분류정의 데이터를 확인하세요.", "[에러]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }

            // Builds an OR chain from the definitions' CDD_SEQ values. For example, values 3 and 7
            // give " CD_CDD_FK = 3  OR  CD_CDD_FK = 7 ".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (DataRowView drv in this.dvCodeDfFinance)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" OR ");
                }
                sb.Append(string.Format(" CD_CDD_FK = {0} ", drv["CDD_SEQ"].ToString()));
            }

            this.dvGrid = null;
            // The parentheses make the depth test apply to the whole OR chain: the example becomes
            // "( ... OR ... ) AND CD_TREE_DEPTH=1", so only top-level codes show, highest
            // CD_SORT_NO first.
            this.dvGrid = new DataView(this.dsCmsSys.Tables["CHRIST_CODE"], string.Format("( {0} ) AND CD_TREE_DEPTH=1 ", sb.ToString()), "CD_SORT_NO DESC", DataViewRowState.CurrentRows);
            CodegridControl.ItemsSource = this.dvGrid;
        }
        #endregion

        #region # 이벤트 ----------------------------------------------------------------------------

        #region # CodeList row 가 reflash 된 후 - FocusedRowChanged
        /// <summary>
        /// The course table is cleared before any check, so a null category or one with an empty
        /// CD_CODE leaves the course grid empty instead of showing the previous category's courses.
        /// </summary>
        private void mUser_DataInit_EduSetup(DataRowView focusedDrv)
        {
            this.dtEduGrid.Clear();
            if (focusedDrv == null)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(focusedDrv["CD_CODE"].ToString()))
            {
                System.Windows.MessageBox.Show("교분류를 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            try
            {
                // Courses are selected by the category's CD_CODE; on failure the table stays empty
                // and the message is shown.
                this.dbCmdHelperEdu.fEduSetup_Select(this.dtEduGrid, null, null, focusedDrv["CD_CODE"].ToString());
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("교육목록 불러오기에 실패하였습니다. \n" + ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
        }
        #endregion
        /// <summary>
        /// Reloads the participants of the course row's ES_SEQ under the current status filter. If
        /// the ES_SEQ read fails, for example on a null row, the failure is caught inside the try
        /// and reported like a failed load.
        /// </summary>
        private void mUser_DataInit_EduMember(DataRowView focusedDrv)
        {
            this.dtEduMember.Clear();
            try
            {
                string status = null;
                if (this.comboBox_select_status.SelectedIndex > 0)
                {
                    status = this.comboBox_select_status.EditValue.ToString();
                }
                this.dbCmdHelperEdu.fEduMember_Select(this.dtEduMember, null, null, focusedDrv["ES_SEQ"].ToString(), status);
                // Focuses the first participant of the freshly loaded list.
                this.Member_TableView.MoveFirstRow();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("교육인원 불러오기에 실패하였습니다.\n" + ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
        }

        /// <summary>
        /// 상태 구분 없이 교육의 전체 인원 조회
        /// </summary>
        /// <param name="edu_pk"></param>
        /// <returns></returns>
        private DataTable mUser_Get_AllEduMember(string edu_pk)
        {
            // Uses its own unbound table, so the displayed filtered list is untouched. A null
            // status means every status. Exceptions go to the caller, and every caller catches
            // them.
            DataTable dtAll = this.dbCmdHelperEdu.mEduMember_Get_DataTable();
            this.dbCmdHelperEdu.fEduMember_Select(dtAll, null, null, edu_pk, null);
            return dtAll;
        }

        /// <summary>
        /// CodeList 테이블뷰 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CodeList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // When the focus moves to no row at all (NewRow null), the course list is left as it
            // was rather than cleared.
            if (sender == null)
            {
                return;
            }

            if (e.NewRow == null)
            {
                return;
            }

            DataRowView drv = (DataRowView)e.NewRow;
            this.mUser_DataInit_EduSetup(drv);
            // Focusing the first course lets EduList_TableView_FocusedRowChanged load that
            // course's participants when the focused row object changes.
            this.EduList_TableView.MoveFirstRow();
        }

        /// <summary>
        /// 교육목록 테이블뷰 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EduList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each newly focused course reloads the participant grid under the current status
            // filter.
            if (sender == null)
            {
                return;
            }

            if (e.NewRow == null)
            {
                return;
            }

            DataRowView drv = (DataRowView)e.NewRow;
            this.mUser_DataInit_EduMember(drv);
        }

        /// <summary>
        /// 교육대상 인원 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Member_Add_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A course must be focused, because the new participant row takes its ES_SEQ.
            if (this.EduGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }
            DataRowView drv = (DataRowView)this.EduGridControl.GetFocusedRow();

            string edu_pk = drv["ES_SEQ"].ToString();

            ArrayList arrSelected = new ArrayList();
            // The dialog receives arrSelected and fills it. Only arrSelected[0] is used below, so
            // a single person is added per click, and an empty list ends the handler.
            PopChristSearchSingle pop = new PopChristSearchSingle(this, arrSelected);
            pop.Owner = Window.GetWindow(this);
            // The owner window stays disabled while the modal dialog is open and is re-enabled
            // once ShowDialog returns.
            pop.Owner.IsEnabled = false;
            pop.ShowActivated = true;
            pop.ShowDialog();

            pop.Owner.IsEnabled = true;
            if (arrSelected.Count < 1)
            {
                return;
            }
            
            // 중복확인
            DataTable dtAll;
            // The duplicate check runs against the course's full participant list, so a person
            // already enrolled under any status is not added again. A duplicate ends the handler
            // silently, with no message.
            try
            {
                dtAll = this.mUser_Get_AllEduMember(edu_pk);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("교육인원 불러오기에 실패하였습니다.\n" + ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            foreach (var item in dtAll.DefaultView)
            {
                DataRowView _drv = (DataRowView)item;
                if (_drv["EM_CM_SEQ"].ToString() == arrSelected[0].ToString())
                {
                    return;
                }
            }

            // 값 셋팅
            DataRow row;
            // NewRow only borrows dtEduMember's schema; the row is never added to the table. It is
            // passed to fEduMember_Insert, and the grid picks it up through the reload that
            // follows.
            row = this.dtEduMember.NewRow();
            row["GRID_CHECKED"] = false;
            row["EM_UID"] = DBNull.Value;
            row["EM_REG_DATE"] = DBNull.Value;
            row["EM_MODY_DATE"] = DBNull.Value;
            row["EM_SETUP_SEQ"] = edu_pk;
            row["EM_CM_SEQ"] = arrSelected[0];
            // New participants are always inserted with status A17002, regardless of the status
            // chosen in the filter combo box.
            row["EM_STATUS"] = "A17002";

            try
            {
                this.dbCmdHelperEdu.fEduMember_Insert(row);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("인원추가에 실패하였습니다. 다시 시도하여 주세요.\n" + ex.Message);
                return;
            }
            
            // If the insert succeeded but the reload or recount fails, the new participant stays
            // in the database while the stored ES_MEMBERS keeps its old value.
            try
            {
                this.mUser_DataInit_EduMember(drv);
                // The count written is every participant of the course, regardless of the status
                // chosen in the combo box.
                int cnt = this.mUser_Get_AllEduMember(edu_pk).Rows.Count;
                this.dbCmdHelperEdu.fEduSetup_Update_Cnt((int)drv["ES_SEQ"], null, null, cnt);
                // Setting the value on the grid row shows the new count without reloading the
                // course list.
                drv["ES_MEMBERS"] = cnt;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("교육자 정보 불러오기에 실패하였습니다. 다시 시도하여 주세요.\n" + ex.Message);
                return;
            }

        }

        /// <summary>
        /// 교육대상 인원 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Member_Del_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // A focused participant row is required, but only the checked rows are deleted,
            // whichever row has the focus.
            if (this.Member_GridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }
            // The course comes from EduGridControl, while the null check above looks at the
            // participant grid; deleting needs a focused participant row, and the count is written
            // to whichever course is focused.
            DataRowView drv = (DataRowView)this.EduGridControl.GetFocusedRow();
            int edu_seq = (int)drv["ES_SEQ"];

            List<DataRowView> list = new List<DataRowView>();
            // Checked rows are gathered from the displayed, status-filtered list only; a null or
            // DBNull GRID_CHECKED counts as unchecked.
            foreach (DataRowView item in this.dtEduMember.DefaultView)
            {
                if (item["GRID_CHECKED"] != null && item["GRID_CHECKED"] != DBNull.Value && (bool)item["GRID_CHECKED"])
                {
                    list.Add(item);
                }
            }
            // With nothing checked, the handler ends without asking or reporting.
            if (list.Count < 1)
            {
                return;
            }

            if (System.Windows.MessageBox.Show("삭제하시겠습니까?", "", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                // DB삭제
                List<string> list_uuid = new List<string>();
                // All checked participants are deleted in one call, keyed by EM_UID.
                foreach (var item in list)
                {
                    list_uuid.Add(item["EM_UID"].ToString());
                }
                this.dbCmdHelperEdu.fEduMember_Delete(list_uuid);

                // Table 에서 제거
                foreach (var item in list)
                {
                    // The rows are removed locally instead of reloading. If the database delete
                    // throws, this step is skipped and the table keeps every row.
                    this.dtEduMember.Rows.Remove(item.Row);
                }
                
                // 교육정보 수량 변경
                int cnt = this.mUser_Get_AllEduMember(drv["ES_SEQ"].ToString()).Rows.Count;
                this.dbCmdHelperEdu.fEduSetup_Update_Cnt(edu_seq, null, null, cnt);
                drv["ES_MEMBERS"] = cnt;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("항목삭제에 실패하였습니다.\n" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// 교육인원 그리드 전체선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_grid_Check_Click_Members(object sender, RoutedEventArgs e)
        {
            // Committing and closing the editor first writes a checkbox that is still being edited
            // into its row before the check state is read.
            Member_TableView.CommitEditing();
            Member_TableView.CloseEditor();

            if (dtEduMember.Rows.Count < 1)
                return;
            // The first row's GRID_CHECKED decides the outcome: an empty value does nothing, an
            // unchecked value checks every row, and a checked value unchecks every row. For
            // example, if the first row is unchecked and the second is checked, both end up
            // checked.
            if (string.IsNullOrWhiteSpace(dtEduMember.Rows[0]["GRID_CHECKED"].ToString()))
                return;

            bool bCheck = false;
            if (!(bool)dtEduMember.Rows[0]["GRID_CHECKED"])
                bCheck = true;

            foreach (var item in dtEduMember.DefaultView)
            {
                DataRowView drv = (DataRowView)item;
                drv.Row["GRID_CHECKED"] = bCheck;
            }
        }

        /// <summary>
        /// 상태변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_select_status_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Without a focused course there is nothing to reload, so changing the status filter
            // has no effect.
            if (this.EduGridControl.GetFocusedRow() == null)
            {
                return;
            }
            DataRowView drv = (DataRowView)this.EduGridControl.GetFocusedRow();
            var edu_pk = drv["ES_SEQ"].ToString();

            try
            {
                this.mUser_DataInit_EduMember(drv);
                // Unlike add and delete, this count is the number of rows that pass the status
                // filter, and it changes only the grid row; nothing is written to the database.
                drv["ES_MEMBERS"] = this.dtEduMember.Rows.Count;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("교육자 정보 불러오기에 실패하였습니다. 다시 시도하여 주세요.\n" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// 새로고침
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_c_reflash_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The page stays disabled while it rebuilds every data set, view and grid source.
                this.IsEnabled = false;
                // The empty delegate is queued at ApplicationIdle priority and does not wait, so
                // initialisation below runs at once while the page is disabled.
                Dispatcher.BeginInvoke((ThreadStart)delegate { }, DispatcherPriority.ApplicationIdle);

                this.m_Initialize_Class();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs in finally, so the page is usable again whether or not initialisation
                // throws; any exception is still passed on to the caller.
                this.IsEnabled = true;
            }
        }

        #endregion
    }
}
