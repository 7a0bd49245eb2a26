/*
 * Maintains a tree of organization entries, at most three levels deep, for one organization type
 * and one year, and writes every change to a per-year table whose name dbCmdHelper derives from
 * the type's CD_VALUE and the year. m_Initialize_Class builds working tables from DsUCMS schemas
 * and loads the code lists. mUser_SelectAccType then picks the define view and the org type, and
 * calls the year handler, which reaches mUser_tableView_define_selected to fill dtOrgDepart
 * (viewed as dvGrid in CodegridControl) and the year history grid. The insert, edit, move and
 * delete handlers call dbCmdHelper and then reload dtOrgDepart. They all read the selected org
 * type from the combo box and the year from dateEdit_Search_OM_YEAR, and inserting needs
 * dvTmpDefineList, which only a define selection sets.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class OrgCategoryConfigView : UserControl
    {
        /// <summary>
        /// Supplies the table schemas that the working tables are cloned from, and the
        /// CHRIST_CODE_DEFINE table that dvCodeDfFinance filters. Each call to
        /// m_Initialize_Class_Go replaces it.
        /// </summary>
        private ChurchManager.Library.DsUCMS dsCmsSys;
        /// <summary>
        /// Copied from App.dbCmdHelper in m_Initialize_Class_Go and null before that, so every data
        /// handler depends on initialization having run.
        /// </summary>
        private DbCmdHelper dbCmdHelper;
        /// <summary>
        /// Org type rows bound to comboBoxEdit_SelectOrgType. mUser_tableView_define_selected loads
        /// the entries only when this table has rows.
        /// </summary>
        private DataTable dtOrgType;
        private DataTable dtOrgYear;
        /// <summary>
        /// Year info rows for the selected org type and year, refilled on each define selection.
        /// </summary>
        private DataTable dtOrgYearInfo;
        /// <summary>
        /// Every year row for the selected org type, bound to CodegridControl3; selecting a row
        /// there moves the year editor to that year.
        /// </summary>
        private DataTable dtOrgYearHistory;
        /// <summary>
        /// Entries of the current per-year table. Each insert, move and define selection clears it
        /// and fills it again, and its DefaultView is the dvGrid that the tree shows.
        /// </summary>
        private DataTable dtOrgDepart;
        /// <summary>
        /// DefaultView of dtOrgDepart bound to CodegridControl. The insert, rename and move logic
        /// scans it to find siblings and ancestors. mUser_SelectAccType sets it to null until the
        /// next define selection.
        /// </summary>
        private System.Data.DataView dvGrid;
        /// <summary>
        /// Define rows filtered in mUser_SelectAccType. Its first row is what the selection
        /// handlers pass on, and the year handlers do nothing while it is null or empty.
        /// </summary>
        private System.Data.DataView dvCodeDfFinance;
        /// <summary>
        /// Group types bound to the column_T1 editor, with a placeholder row at index 0.
        /// </summary>
        private DataTable dtOrgGroupType;
        /// <summary>
        /// The define row last selected. Insert reads CDD_SEQ and CDD_CODE from it, and delete
        /// reads CCD_CAN_DELETE.
        /// </summary>
        private DataRowView dvTmpDefineList;
        private string _vv_OrgType;
        private string _vv_Func_Type;
        /// <summary>
        /// The mode last passed to mUser_SelectAccType. The refresh button and the post-copy reload
        /// use it again.
        /// </summary>
        private string setAccType;
        /// <summary>
        /// Holds the move dialog only while it is shown modally; it is reset to null once
        /// ShowDialog returns.
        /// </summary>
        internal DepartHomeWindow win_home_OrgDepart;

        /// <summary>
        /// Only hides the version-gated columns here. Data loading waits until a caller runs
        /// m_Initialize_Class.
        /// </summary>
        public OrgCategoryConfigView()
        {
            InitializeComponent();
            m_init_Permission();
        }

        /// <summary>
        /// Shows or hides the same nine columns together from App_Version_Control.is_used_310.
        /// _v_Func_Type also sets these columns by mode, so whichever of the two runs last decides
        /// what is visible.
        /// </summary>
        internal void m_init_Permission()
        {
            bool isVisible = App_Version_Control.is_used_310;
            column_D_OpenDepart.Visible = isVisible;
            column_DID.Visible = isVisible;
            column_DPASSWD.Visible = isVisible;
            column_A_Attend.Visible = isVisible;
            column_A_Worship.Visible = isVisible;
            column_A_Birthday.Visible = isVisible;
            column_A_Offering.Visible = isVisible;
            column_A_Income.Visible = isVisible;
            column_A_Expose.Visible = isVisible;
        }

        /// <summary>
        /// A blank or whitespace title is stored as an empty string. Any other value is stored
        /// unchanged.
        /// </summary>
        public string _v_Title
        {
            get { return tb_title.Text; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    tb_title.Text = "";
                    return;
                }
                tb_title.Text = value;
            }
        }

        /// <summary>
        /// Null, empty or whitespace falls back to "3". The getter returns null until the setter
        /// has run once, because the backing field starts as null.
        /// </summary>
        public string _v_OrgType
        {
            get { return _vv_OrgType; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    _vv_OrgType = "3";
                    return;
                }
                _vv_OrgType = value;
            }
        }

        /// <summary>
        /// Null maps to Visible. Any other value is passed to the combo box as is.
        /// </summary>
        public Visibility? _v_OrgType_Visible
        {
            get { return comboBoxEdit_SelectOrgType.Visibility; }
            set
            {
                if (!value.HasValue)
                {
                    comboBoxEdit_SelectOrgType.Visibility = Visibility.Visible;
                    return;
                }
                comboBoxEdit_SelectOrgType.Visibility = value.Value;
            }
        }

        /// <summary>
        /// The value is always stored, but only "1" and "2" change the layout. "1" shows the right
        /// panel, the account buttons and the sort, date, group, code, open and member-count
        /// columns, and hides the ID, password and A_ flag columns. "2" does the reverse. Any other
        /// value leaves all visibility as it was.
        /// </summary>
        public string _v_Func_Type
        {
            get { return _vv_Func_Type; }
            set
            {
                _vv_Func_Type = value;
                bool isOrgMode;
                if (value == "1")
                {
                    isOrgMode = true;
                }
                else if (value == "2")
                {
                    isOrgMode = false;
                }
                else
                {
                    return;
                }

                Visibility panelVisibility = isOrgMode ? Visibility.Visible : Visibility.Collapsed;
                grid_Right_Panel.Visibility = panelVisibility;
                stack_FAccount.Visibility = panelVisibility;
                gridColumn_AccountSubAdd.Visible = isOrgMode;
                gridColumn_AccountDelete.Visible = isOrgMode;
                CodegridColumn_SORT_NO.Visible = isOrgMode;
                CodegridColumn_reg_date.Visible = isOrgMode;
                CodegridColumn_mody_date.Visible = isOrgMode;
                column_T1.Visible = isOrgMode;
                CodegridColumn_Code.Visible = isOrgMode;
                column_D_OpenDepart.Visible = isOrgMode;
                column_DMEMBERCNT.Visible = isOrgMode;
                column_DID.Visible = !isOrgMode;
                column_DPASSWD.Visible = !isOrgMode;
                column_A_Attend.Visible = !isOrgMode;
                column_A_Worship.Visible = !isOrgMode;
                column_A_Birthday.Visible = !isOrgMode;
                column_A_Offering.Visible = !isOrgMode;
                column_A_Income.Visible = !isOrgMode;
                column_A_Expose.Visible = !isOrgMode;
            }
        }

        /// <summary>
        /// Disables the control and shows the main frame's loading overlay for the whole load. The
        /// finally block re-enables both even after an error, and errors are shown in a message box
        /// instead of being rethrown.
        /// </summary>
        internal void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_init_Permission();
                m_Initialize_Class_Go();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// Every call creates a new DsUCMS and new working tables, so calling it again, as after a
        /// year copy, drops every loaded row. Clone copies only the schema, which is why each
        /// working table starts empty.
        /// </summary>
        private void m_Initialize_Class_Go()
        {
            navFrame.Visibility = Visibility.Collapsed;
            dsCmsSys = new ChurchManager.Library.DsUCMS();
            dbCmdHelper = App.dbCmdHelper;
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            dtOrgYearHistory = dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYearHistory.Clear();
            dtOrgGroupType = dsCmsSys.Tables["CHRIST_CODE"].Clone();
            dtOrgGroupType.Clear();
            dtOrgType = dsCmsSys.Tables["CHRIST_CODE"].Clone();
            dtOrgType.Clear();
            dtOrgYear = dsCmsSys.Tables["CHRIST_CODE"].Clone();
            dtOrgYear.Clear();
            dtOrgYearInfo = dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYearInfo.Clear();
            dtOrgDepart = dsCmsSys.Tables["ORG_DEPART"].Clone();
            dtOrgDepart.Clear();

            // The year editor starts at January 1 of the year from dbCmdHelper.get_ToDay. Only the
            // year part is used by the rest of the code.
            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
            dateEdit_Search_OM_YEAR.DateTime = new DateTime(App.appDateTimeNowInit.Year, 1, 1);

            try
            {
                // Loads the code tables into the dataset and the group list for "A21". The
                // placeholder inserted at index 0 has CD_SEQ -1 and an empty CD_CODE, so it is
                // listed first, and picking it clears the group: the column_T1 edit turns a blank
                // value into DBNull.
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
                dtOrgGroupType.Clear();
                dbCmdHelper.mChristCode_Select(dtOrgGroupType, true, "A21");
                DataRow noGroupRow = dtOrgGroupType.NewRow();
                noGroupRow["CD_SEQ"] = -1;
                noGroupRow["CD_CODE"] = "";
                noGroupRow["CD_TEXT"] = "그룹없음";
                dtOrgGroupType.Rows.InsertAt(noGroupRow, 0);
                comboEdit_T1.ItemsSource = dtOrgGroupType.DefaultView;
                dbCmdHelper.mChristCode_Select(dtOrgType, false, null, null, 1716, null, null, null);
            }
            catch (Exception ex)
            {
                // Returning here leaves the org type combo unbound, so no type can be chosen until
                // initialization is run again.
                MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // Selecting index 0 can raise the selection handler. That handler returns early while
            // CommUtility reports that an initialization is in progress.
            comboBoxEdit_SelectOrgType.ItemsSource = dtOrgType;
            comboBoxEdit_SelectOrgType.SelectedIndex = 0;
            dtOrgYearHistory.Clear();
        }

        /// <summary>
        /// Builds a row for depth argDepth (1 = top level, 2 = child, 3 = grandchild), inserts it
        /// through mCodeYear_Insert, reloads dtOrgDepart, stores the new entry count and refocuses
        /// the parent. Depth 1 needs only a selected define row. Depths 2 and 3 need a focused
        /// parent that is marked used and has a CD_SEQ, and depth 3 also needs the parent's own
        /// parent sequence.
        /// </summary>
        private void mUser_FinaceCode_Insert(int argDepth, string argAccount)
        {
            if (string.IsNullOrWhiteSpace(argAccount))
            {
                MessageBox.Show("계정을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (dvTmpDefineList == null || string.IsNullOrWhiteSpace(dvTmpDefineList["CDD_SEQ"].ToString()))
            {
                MessageBox.Show("분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The table name comes from the org type value and the year. The count key joins the
            // year and the org type value with an underscore, for example year Y and type 3 give
            // "Y_3".
            int year = dateEdit_Search_OM_YEAR.DateTime.Year;
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            string tableName = dbCmdHelper.mOrg_Get_DbName(orgType["CD_VALUE"].ToString(), year.ToString());
            string orgTypeValue = orgType["CD_VALUE"].ToString();
            string yearInfoKey = string.Format("{0}_{1}", year.ToString(), orgType["CD_VALUE"].ToString());

            DataRowView parentRow = null;
            if (argDepth > 1)
            {
                if (CodegridControl.GetFocusedRow() == null)
                {
                    MessageBox.Show("계정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                parentRow = (DataRowView)CodegridControl.GetFocusedRow();
                // CD_USED is read through bool.Parse on its string form. DBNull or a false value
                // stops the insert before anything is written.
                if (parentRow["CD_USED"] == null || parentRow["CD_USED"] == DBNull.Value || !bool.Parse(parentRow["CD_USED"].ToString()))
                {
                    MessageBox.Show("미사용(사용여부) 계정은 하위항목을 추가하실수 없습니다.\n사용하지 않는 계정은 삭제 하여 주시기 바랍니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                if (parentRow["CD_SEQ"] == null || parentRow["CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(parentRow["CD_SEQ"].ToString()))
                {
                    MessageBox.Show("계정을 만들수 없습니다.  참조 정보가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                if (argDepth > 2)
                {
                    if (parentRow["CD_PARENT_CD_SEQ"] == null || parentRow["CD_PARENT_CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(parentRow["CD_PARENT_CD_SEQ"].ToString()))
                    {
                        MessageBox.Show("계정을 만들수 없습니다.  상위참조 정보가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                }
            }

            // NewRow only uses dtOrgDepart's schema and does not add the row to the table. The row
            // is just the data for mCodeYear_Insert, and single quotes are removed from the name.
            DataRow newRow = dtOrgDepart.NewRow();
            newRow["CD_SEQ"] = DBNull.Value;
            newRow["CD_TEXT"] = argAccount.Replace("'", "");
            newRow["CD_VALUE"] = DBNull.Value;
            newRow["CD_CODE"] = DBNull.Value;
            newRow["CD_CDD_FK"] = dvTmpDefineList["CDD_SEQ"];
            newRow["CD_TREE_DEPTH"] = argDepth;
            newRow["CD_USED"] = true;
            newRow["CD_DELETED"] = false;
            newRow["CD_REG_TIMESTAMP"] = DBNull.Value;
            newRow["CD_MODY_TIMESTAMP"] = DBNull.Value;
            // CD_D1 to CD_D3 record ancestor sequences. At depth 3, D1 is the parent's parent and
            // D2 is the parent. At depth 2, D1 is the parent. At depth 1 all three are null.
            if (argDepth == 3)
            {
                newRow["CD_D3"] = DBNull.Value;
                newRow["CD_D2"] = parentRow["CD_SEQ"];
                newRow["CD_D1"] = parentRow["CD_PARENT_CD_SEQ"];
            }
            else if (argDepth == 2)
            {
                newRow["CD_D3"] = DBNull.Value;
                newRow["CD_D2"] = DBNull.Value;
                newRow["CD_D1"] = parentRow["CD_SEQ"];
            }
            else
            {
                newRow["CD_D3"] = DBNull.Value;
                newRow["CD_D2"] = DBNull.Value;
                newRow["CD_D1"] = DBNull.Value;
            }

            // The new sort number is the largest numeric CD_SORT_NO among siblings plus one. For
            // depth 1 the siblings are rows with a blank parent. Siblings sorted 1, 2 and 5 give
            // 6, no siblings give 1, and non-numeric values are skipped.
            int maxSortNo = 0;
            if (argDepth > 1)
            {
                foreach (DataRowView item in dvGrid)
                {
                    if (item["CD_PARENT_CD_SEQ"] != null && item["CD_PARENT_CD_SEQ"] != DBNull.Value
                        && item["CD_PARENT_CD_SEQ"].ToString() == parentRow["CD_SEQ"].ToString()
                        && item["CD_SORT_NO"] != null && item["CD_SORT_NO"] != DBNull.Value)
                    {
                        int sortNo = 1;
                        if (int.TryParse(item["CD_SORT_NO"].ToString(), out sortNo) && sortNo > maxSortNo)
                        {
                            maxSortNo = sortNo;
                        }
                    }
                }
            }
            else
            {
                foreach (DataRowView item in dvGrid)
                {
                    if (item["CD_PARENT_CD_SEQ"] == null || item["CD_PARENT_CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(item["CD_PARENT_CD_SEQ"].ToString()))
                    {
                        if (item["CD_SORT_NO"] != null && item["CD_SORT_NO"] != DBNull.Value)
                        {
                            int sortNo = 1;
                            if (int.TryParse(item["CD_SORT_NO"].ToString(), out sortNo) && sortNo > maxSortNo)
                            {
                                maxSortNo = sortNo;
                            }
                        }
                    }
                }
            }
            newRow["CD_SORT_NO"] = maxSortNo + 1;

            // Any depth outside 1 to 3 throws here, before the try block, so the exception goes to
            // the caller. The callers shown pass only 1, 2 or 3.
            switch (argDepth)
            {
                case 1:
                    newRow["CD_PARENT_CD_SEQ"] = DBNull.Value;
                    break;
                case 2:
                case 3:
                    newRow["CD_PARENT_CD_SEQ"] = parentRow["CD_SEQ"];
                    break;
                default:
                    throw new Exception("입력할수 있는 관항목의 깊이를 벗어났습니다. . [ERROR]");
            }

            // A top-level entry takes the selected year and the define's CDD_CODE. Children copy
            // both from their parent, so a whole subtree shares one year and one type.
            if (argDepth == 1)
            {
                newRow["CD_USING_YEAR"] = dateEdit_Search_OM_YEAR.DateTime.Year.ToString();
                newRow["CD_TYPE"] = dvTmpDefineList["CDD_CODE"].ToString();
            }
            else
            {
                newRow["CD_USING_YEAR"] = parentRow["CD_USING_YEAR"].ToString();
                newRow["CD_TYPE"] = parentRow["CD_TYPE"].ToString();
            }

            // D01 to D07 are the flags that the column_A_* cells edit through is_D01 to is_D07.
            // D03 starts off except for org type "5".
            newRow["D01"] = true;
            newRow["D02"] = true;
            newRow["D03"] = false;
            newRow["D04"] = true;
            newRow["D05"] = true;
            newRow["D06"] = true;
            newRow["D07"] = true;
            if (orgTypeValue == "5")
            {
                newRow["D03"] = true;
            }

            try
            {
                // The depth picks the "F1", "F2" or "F3" argument. Children pass the parent's
                // CD_CODE, and top-level entries pass the define's CDD_CODE.
                if (argDepth == 2)
                {
                    dbCmdHelper.mCodeYear_Insert(tableName, newRow, "F2", parentRow["CD_CODE"].ToString());
                }
                else if (argDepth == 3)
                {
                    dbCmdHelper.mCodeYear_Insert(tableName, newRow, "F3", parentRow["CD_CODE"].ToString());
                }
                else
                {
                    dbCmdHelper.mCodeYear_Insert(tableName, newRow, "F1", dvTmpDefineList["CDD_CODE"].ToString());
                }

                string parentSeq = null;
                if (argDepth > 1)
                {
                    parentSeq = parentRow["CD_SEQ"].ToString();
                }

                // If the reload fails, the method returns before the count update and the refocus.
                // The count stored is the number of reloaded rows, which counts entries at every
                // depth.
                try
                {
                    dtOrgDepart.Clear();
                    dbCmdHelper.mCodeYear_Select(tableName, dtOrgDepart, null, null, null);
                    CodeList_TableView.ExpandAllNodes();
                    App.dbCmdHelper.mCodeYearInfo_DepartCnt_Update(yearInfoKey, dtOrgDepart.Rows.Count);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[에러:394]", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                // Focus is first sent to the top, then visible rows are scanned for the parent's
                // sequence, skipping group rows and blank sequences, and the scan stops at the
                // first match. ExpandAllNodes has already run, so a nested parent is visible to
                // the scan.
                if (!string.IsNullOrWhiteSpace(parentSeq))
                {
                    CodegridControl.View.MoveFocusedRow(int.MinValue);
                    int rowCount = ((System.Data.DataView)CodegridControl.ItemsSource).Count;
                    for (int visibleIndex = 0; visibleIndex < rowCount; visibleIndex++)
                    {
                        int rowHandle = CodegridControl.GetRowHandleByVisibleIndex(visibleIndex);
                        if (CodegridControl.IsGroupRowHandle(rowHandle))
                        {
                            continue;
                        }
                        object seqValue = CodegridControl.GetCellValue(rowHandle, "CD_SEQ");
                        if (seqValue == null || seqValue == DBNull.Value || string.IsNullOrWhiteSpace(seqValue.ToString()))
                        {
                            continue;
                        }
                        if (seqValue.ToString() == parentSeq)
                        {
                            CodegridControl.View.MoveFocusedRow(rowHandle);
                            CodegridControl.SelectedItem = CodegridControl.GetFocusedRow();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The first focus change enables the top-level add button, and it stays enabled after
        /// that.
        /// </summary>
        private void CodeList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!button_FAccountF.IsEnabled)
            {
                button_FAccountF.IsEnabled = true;
            }
        }

        /// <summary>
        /// Needs a year. On first use for a type and year it creates the per-year table and loads
        /// it, then adds a top-level entry with a default name. If the table cannot be created,
        /// nothing is inserted.
        /// </summary>
        private void button_FAccountF_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(dateEdit_Search_OM_YEAR.Text))
            {
                MessageBox.Show("년도를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            int year = dateEdit_Search_OM_YEAR.DateTime.Year;
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            string tableName = dbCmdHelper.mOrg_Get_DbName(orgType["CD_VALUE"].ToString(), year.ToString());
            try
            {
                if (!dbCmdHelper.mCodeYear_isCreateTable(tableName))
                {
                    dbCmdHelper.mCodeYear_Create(tableName, orgType["CD_VALUE"].ToString(), year, null, 0);
                    dbCmdHelper.mCodeYear_Select(tableName, dtOrgDepart, null, null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("조직내용을 생성하지 못하였습니다.\n새로고침후 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            string newOrgName = "새 조직";
            mUser_FinaceCode_Insert(1, newOrgName);
        }

        /// <summary>
        /// Writes one edited cell to the database according to its column name, then re-reads that
        /// row through mCodeYear_Select. A rejected value is put back from e.OldValue. System rows
        /// (CD_SYSTEM true) accept only text edits, and any other column edit on them is cancelled.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            CodeList_TableView.CloseEditor();
            int year = dateEdit_Search_OM_YEAR.DateTime.Year;
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            string tableName = dbCmdHelper.mOrg_Get_DbName(orgType["CD_VALUE"].ToString(), year.ToString());
            try
            {
                DataRow row = ((DataRowView)CodegridControl.GetFocusedRow()).Row;
                ChurchManager.Library.Christ_OrgDepart_UpdateKey updateKey = new ChurchManager.Library.Christ_OrgDepart_UpdateKey();
                updateKey.TableName = tableName;
                updateKey.OrgCode = row["CD_CODE"].ToString();

                // The as bool? cast gives null for DBNull, so only an explicit true marks a system
                // row.
                bool? isSystem = row["CD_SYSTEM"] as bool?;
                if (isSystem == true && e.Column.Name != "CodegridColumn_Text")
                {
                    CodeList_TableView.CancelRowEdit();
                    e.Handled = true;
                    MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                switch (e.Column.Name)
                {
                    case "CodegridColumn_Text":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            row["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        // A rename sends the ancestor names with the new and old text. A depth 3
                        // row looks up its depth 2 parent, then that parent's depth 1 parent. A
                        // depth 2 row looks up its depth 1 parent, and a depth 1 row sends null
                        // for both.
                        string depth1Text = null;
                        string depth2Text = null;
                        string depth1Seq = null;
                        if (row["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView item in dvGrid)
                            {
                                if (row["CD_PARENT_CD_SEQ"].ToString() == item["CD_SEQ"].ToString() && item["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    depth2Text = item["CD_TEXT"].ToString();
                                    depth1Seq = item["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }
                            }
                            foreach (DataRowView item in dvGrid)
                            {
                                if (depth1Seq == item["CD_SEQ"].ToString() && item["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    depth1Text = item["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }
                        if (row["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView item in dvGrid)
                            {
                                if (row["CD_PARENT_CD_SEQ"].ToString() == item["CD_SEQ"].ToString() && item["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    depth1Text = item["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }
                        dbCmdHelper.mCodeYear_Update(tableName, row, (int)row["CD_SEQ"], null, null, e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, e.OldValue.ToString(), depth1Text, depth2Text);
                        break;
                    case "CodegridColumn_SORT_NO":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            row["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                        // int.Parse throws on non-numeric input. The outer catch then shows the
                        // failure message, and no database update is made.
                        int? sortNo = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                        dbCmdHelper.mCodeYear_Update(tableName, row, (int)row["CD_SEQ"], null, null, null, null, sortNo, null);
                        break;
                    case "CodegridColumn_Code":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            MessageBox.Show("계정코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            row["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        // A code that mChristCode_IsRegist_Code reports as registered is refused,
                        // and the old value is put back before any update.
                        if (dbCmdHelper.mChristCode_IsRegist_Code(row["CD_CODE"].ToString()))
                        {
                            MessageBox.Show("사용중인 계정코드 입니다. 다른 코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            row["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            row["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        dbCmdHelper.mCodeYear_Update(tableName, row, (int)row["CD_SEQ"], e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null);
                        break;
                    case "CodegridColumn_CD_USED":
                        dbCmdHelper.mCodeYear_Update(tableName, row, (int)row["CD_SEQ"], null, null, null, null, null, bool.Parse(e.Value.ToString()));
                        break;
                    // Each function column fills only its own field of updateKey. The table name
                    // and the row's CD_CODE set above identify the entry for
                    // mCodeYear_Function_Update.
                    case "column_DID":
                        updateKey.D_Id = (string)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_DPASSWD":
                        updateKey.D_Passwd = (string)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Orgnize":
                        updateKey.is_D01 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Attend":
                        updateKey.is_D02 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Worship":
                        updateKey.is_D03 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Birthday":
                        updateKey.is_D04 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Offering":
                        updateKey.is_D05 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Income":
                        updateKey.is_D06 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    case "column_A_Expose":
                        updateKey.is_D07 = (bool?)e.Value;
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    // A null, DBNull or blank group, including the placeholder's empty code, is
                    // stored as DBNull. Any other value is trimmed.
                    case "column_T1":
                        updateKey.D_Group1_Code = e.Value;
                        if (updateKey.D_Group1_Code == null || updateKey.D_Group1_Code == DBNull.Value || string.IsNullOrWhiteSpace(updateKey.D_Group1_Code.ToString()))
                        {
                            updateKey.D_Group1_Code = DBNull.Value;
                        }
                        else
                        {
                            updateKey.D_Group1_Code = updateKey.D_Group1_Code.ToString().Trim();
                        }
                        dbCmdHelper.mCodeYear_Function_Update(updateKey);
                        break;
                    // Any other column only shows a message and returns, so the re-read below is
                    // skipped.
                    default:
                        MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                }

                // Re-reads the edited row by its CD_SEQ, so the grid shows what the database now
                // holds.
                dbCmdHelper.mCodeYear_Select(tableName, null, row, row["CD_SEQ"].ToString(), null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("수정에 실패하였습니다.  새로고침후 다시 시도 하여주세요 \n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Move up: passes false to mUser_OrgCode_Move.
        /// </summary>
        private void image_Account_MoveUp_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            mUser_OrgCode_Move(false);
        }

        /// <summary>
        /// Move down: passes true to mUser_OrgCode_Move.
        /// </summary>
        private void image_Account_MoveDown_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            mUser_OrgCode_Move(true);
        }

        /// <summary>
        /// Swaps the focused entry's CD_SORT_NO with that of its nearest sibling (same parent)
        /// above or below, then reloads the tree and refocuses the moved entry.
        /// </summary>
        private void mUser_OrgCode_Move(bool argIsDown)
        {
            DataRowView focusedRow = CodegridControl.GetFocusedRow() as DataRowView;
            if (focusedRow == null || dvGrid == null)
            {
                MessageBox.Show("이동할 항목을 선택하여 주세요");
                return;
            }
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            if (orgType == null)
            {
                return;
            }
            string tableName = dbCmdHelper.mOrg_Get_DbName(orgType["CD_VALUE"].ToString(), dateEdit_Search_OM_YEAR.DateTime.Year.ToString());

            // An entry whose sort number is not numeric cannot be moved, and the method returns
            // without a message.
            int focusSort;
            if (!int.TryParse(focusedRow["CD_SORT_NO"].ToString(), out focusSort))
            {
                return;
            }
            string parentSeq = focusedRow["CD_PARENT_CD_SEQ"].ToString();
            DataRowView changeRow = null;
            int changeSort = 0;
            // Down picks the smallest sibling sort number above the focused one, and up picks the
            // largest one below it. For siblings 1, 3 and 4 with focus on 3, down picks 4 and up
            // picks 1. A sibling with an equal number is never picked.
            foreach (DataRowView item in dvGrid)
            {
                int sortNo;
                if (item["CD_PARENT_CD_SEQ"].ToString() != parentSeq || !int.TryParse(item["CD_SORT_NO"].ToString(), out sortNo))
                {
                    continue;
                }
                if (argIsDown ? (sortNo > focusSort && (changeRow == null || sortNo < changeSort))
                              : (sortNo < focusSort && (changeRow == null || sortNo > changeSort)))
                {
                    changeRow = item;
                    changeSort = sortNo;
                }
            }
            // The first entry cannot move up and the last cannot move down.
            if (changeRow == null)
            {
                return;
            }

            int focusSeq = (int)focusedRow["CD_SEQ"];
            try
            {
                // Each row is written with the other row's old sort number. With focus 3 and
                // target 4, the focused row gets 4 and the other gets 3.
                dbCmdHelper.mCodeYear_Update(tableName, focusedRow.Row, focusSeq, null, null, null, null, changeSort, null);
                dbCmdHelper.mCodeYear_Update(tableName, changeRow.Row, (int)changeRow["CD_SEQ"], null, null, null, null, focusSort, null);

                dtOrgDepart.Clear();
                dbCmdHelper.mCodeYear_Select(tableName, dtOrgDepart, null, null, null);
                CodeList_TableView.ExpandAllNodes();
            }
            catch (Exception ex)
            {
                MessageBox.Show("순서를 변경할수 없습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // Row handles change after the reload, so the moved entry is found again by its
            // CD_SEQ. If it is not found (negative handle), focus is left where it is.
            int rowHandle = CodegridControl.FindRowByValue("CD_SEQ", focusSeq);
            if (rowHandle >= 0)
            {
                CodegridControl.View.FocusedRowHandle = rowHandle;
            }
        }

        /// <summary>
        /// Deletes the focused entry only if it is not a system row, the define row and the entry
        /// both allow deletion, it has no children, and the user confirms. The local row is removed
        /// only when mCodeYear_Delete reports at least one deleted row.
        /// </summary>
        private void button_Account_Del_Click(object sender, RoutedEventArgs e)
        {
            if (CodegridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("삭제하실수 없습니다.");
                return;
            }
            DataRowView focusedRow = (DataRowView)CodegridControl.GetFocusedRow();
            if (focusedRow == null || focusedRow.DataView == null || focusedRow.DataView.Count == 0)
            {
                MessageBox.Show("삭제할 계정이 선택되어 있지 않습니다. 삭제할 계정을 선택하여 주세요");
                return;
            }

            bool? isSystem = focusedRow["CD_SYSTEM"] as bool?;
            if (isSystem == true)
            {
                CodeList_TableView.CancelRowEdit();
                e.Handled = true;
                MessageBox.Show("사용자가 추가한 계정이 아니므로 삭제하실수 없습니다", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // dvTmpDefineList must be set and CCD_CAN_DELETE must be a boolean here, since the
            // value is cast directly.
            if (string.IsNullOrEmpty(focusedRow["CD_SEQ"].ToString()) || !(bool)dvTmpDefineList["CCD_CAN_DELETE"])
            {
                MessageBox.Show("삭제할수 없는 계정 입니다.");
                return;
            }
            if (!bool.Parse(focusedRow["CD_CAN_DELETE"].ToString()))
            {
                MessageBox.Show("해당 계정은 삭제 불가능한 계정그룹입니다.\n계정 명칭 변경만 가능합니다");
                return;
            }

            int seq = int.Parse(focusedRow["CD_SEQ"].ToString());
            // Children are counted among the current rows of the same table whose parent is this
            // entry's sequence. Any child blocks the delete, so a subtree has to be removed from
            // the bottom up.
            System.Data.DataView children = new System.Data.DataView(focusedRow.Row.Table, string.Format("CD_PARENT_CD_SEQ = {0}", focusedRow["CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);
            if (children != null && children.Count > 0)
            {
                MessageBox.Show("하위 계정을 삭제하신 후 진행하여 주세요.");
                return;
            }
            if (MessageBox.Show("삭제하시겠습니까? 삭제하신 항목은 복원 하실수 없습니다.\n그래도 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            int year = dateEdit_Search_OM_YEAR.DateTime.Year;
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            string tableName = dbCmdHelper.mOrg_Get_DbName(orgType["CD_VALUE"].ToString(), year.ToString());
            string yearInfoKey = string.Format("{0}_{1}", year.ToString(), orgType["CD_VALUE"].ToString());
            try
            {
                if (App.dbCmdHelper.mCodeYear_Delete(tableName, seq) < 1)
                {
                    MessageBox.Show("항목삭제에 실패하였습니다.");
                }
                else
                {
                    focusedRow.Row.Delete();
                }
                // A deleted row that was edited stays in Rows (as Deleted); the view counts only
                // the current rows.
                App.dbCmdHelper.mCodeYearInfo_DepartCnt_Update(yearInfoKey, dvGrid.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show("항목삭제에 실패하였습니다.\n" + ex.Message);
            }

            // The navigation frame is collapsed after every attempt that gets this far, whether or
            // not the delete succeeded.
            if (navFrame.Visibility == Visibility.Visible)
            {
                navFrame.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Adds a child under the focused entry unless mChristCode_IsUsed_Finacne_Count reports the
        /// entry as in use. A blank depth counts as 1. Only depth 1 and 2 entries can take
        /// children, and the child's depth is the parent's plus one, so the tree never goes past
        /// depth 3.
        /// </summary>
        private void button_Account_Add_Click(object sender, RoutedEventArgs e)
        {
            if (CodegridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("하위로 추가할 '항목'을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            DataRowView focusedRow = (DataRowView)CodegridControl.GetFocusedRow();
            if (string.IsNullOrWhiteSpace(focusedRow["CD_SEQ"].ToString()))
            {
                MessageBox.Show("하위로 추가할 데이터가 부족합니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(focusedRow["CD_SEQ"].ToString())))
            {
                MessageBox.Show("사용중인 계정은 하위계정을  만드실수 없습니다.");
                return;
            }

            int depth = 1;
            if (string.IsNullOrWhiteSpace(focusedRow["CD_TREE_DEPTH"].ToString().Trim()))
            {
                depth = 1;
            }
            else
            {
                depth = int.Parse(focusedRow["CD_TREE_DEPTH"].ToString());
            }

            string itemName;
            switch (depth)
            {
                case 1:
                case 2:
                    itemName = "항목 입력";
                    break;
                default:
                    return;
            }
            depth++;
            mUser_FinaceCode_Insert(depth, itemName);
            CodeList_TableView.ExpandAllNodes();
        }

        /// <summary>
        /// Runs mUser_SelectAccType again with the last mode. The finally block hides the overlay
        /// and re-enables the control even when an exception is rethrown.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                mUser_SelectAccType(setAccType);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Reloads through mUser_tableView_define_selected with the first row of dvCodeDfFinance.
        /// </summary>
        private void tableView_define_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            mUser_tableView_define_selected(dvCodeDfFinance[0]);
        }

        /// <summary>
        /// Same reload as on focus change, using the first define row.
        /// </summary>
        private void tableView_define_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mUser_tableView_define_selected(dvCodeDfFinance[0]);
        }

        /// <summary>
        /// The central reload. It stores the define row, refills the year info and the entries,
        /// rebinds the tree and focuses its first row, then loads all years of the org type into
        /// CodegridControl3. A null row sets dvTmpDefineList to null and returns, which makes later
        /// inserts ask for a define row.
        /// </summary>
        private void mUser_tableView_define_selected(DataRowView focusedRow)
        {
            dvTmpDefineList = focusedRow;
            if (dvTmpDefineList == null)
            {
                return;
            }
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                buttonModyMovUp.IsEnabled = true;
                buttonModyMovDown.IsEnabled = true;

                int year = dateEdit_Search_OM_YEAR.DateTime.Year;
                DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
                string tableName = dbCmdHelper.mOrg_Get_DbName(orgType["CD_VALUE"].ToString(), year.ToString());
                string orgTypeValue = orgType["CD_VALUE"].ToString();
                try
                {
                    dtOrgYear.Clear();
                    dtOrgDepart.Clear();
                    dbCmdHelper.mCodeYearInfoYear_Select(dtOrgYearInfo, null, orgTypeValue, year.ToString(), null);
                    // Entries are loaded only when the org type list has rows. Otherwise
                    // dtOrgDepart stays empty after the Clear above.
                    if (dtOrgType.Rows.Count > 0)
                    {
                        dbCmdHelper.mCodeYear_Select(tableName, dtOrgDepart, null, null, null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                // DefaultView returns the same view object for the same table, so rebinding here
                // refreshes the grid without creating a new view.
                dvGrid = dtOrgDepart.DefaultView;
                CodegridControl.ItemsSource = dvGrid;
                if (dvGrid.Count > 0)
                {
                    CodeList_TableView.MoveFirstRow();
                    CodeList_TableView.ExpandAllNodes();
                }

                try
                {
                    dtOrgYearHistory.Clear();
                    dbCmdHelper.mCodeYearInfoYear_Select(dtOrgYearHistory, null, orgTypeValue, null, null);
                    CodegridControl3.ItemsSource = dtOrgYearHistory.DefaultView;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("년도조직 목록 불러오기에 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// For the seven flag columns it shows a message and leaves e.Handled false, so the grid's
        /// own header handling still runs.
        /// </summary>
        private void CodeList_TableView_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "column_A_Orgnize":
                case "column_A_Worship":
                case "column_A_Attend":
                case "column_A_Income":
                case "column_A_Expose":
                case "column_A_Birthday":
                case "column_A_Offering":
                    MessageBox.Show("특정 헤더클릭 전체 선택 및 선택 해제");
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Stops the in-cell editor from opening when there is no current item or the row is a
        /// system row. This keeps system rows read-only before CellValueChanged is reached.
        /// </summary>
        private void CodeList_TableView_ShowingEditor(object sender, TreeListShowingEditorEventArgs e)
        {
            DataRowView currentRow = CodegridControl.CurrentItem as DataRowView;
            if (currentRow == null)
            {
                e.Cancel = true;
                return;
            }
            bool? isSystem = currentRow["CD_SYSTEM"] as bool?;
            if (isSystem == true)
            {
                e.Cancel = true;
                MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Returns early while CommUtility.fn_is_Init_Class_Process reports true, with or without
        /// the "mUser_SelectAccType" name. mUser_SelectAccType sets this combo's EditValue itself,
        /// which could otherwise bring control back here. Types other than the three mapped below
        /// do nothing.
        /// </summary>
        private void comboBoxEdit_SelectOrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process("mUser_SelectAccType"))
            {
                return;
            }
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            if (orgType == null)
            {
                return;
            }
            // Org type "3" maps to mode "o1", "5" to "o2" and "4" to "o3".
            if (orgType["CD_VALUE"].ToString() == "3")
            {
                mUser_SelectAccType("o1");
                return;
            }
            if (orgType["CD_VALUE"].ToString() == "5")
            {
                mUser_SelectAccType("o2");
                return;
            }
            if (orgType["CD_VALUE"].ToString() == "4")
            {
                mUser_SelectAccType("o3");
            }
        }

        /// <summary>
        /// Each mode and its "v2" form build the same define filter, sorted by CDD_SORT_NO, and set
        /// the combo to the matching org type. An unknown mode leaves dvCodeDfFinance null, so the
        /// year handler returns at once.
        /// </summary>
        internal void mUser_SelectAccType(string getAccType)
        {
            setAccType = getAccType;
            dvCodeDfFinance = null;
            dvGrid = null;
            switch (getAccType)
            {
                case "o1":
                case "o1v2":
                    dvCodeDfFinance = new System.Data.DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_SEQ = 39 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    comboBoxEdit_SelectOrgType.EditValue = "3";
                    break;
                case "o2":
                case "o2v2":
                    dvCodeDfFinance = new System.Data.DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_SEQ = 39 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    comboBoxEdit_SelectOrgType.EditValue = "5";
                    break;
                case "o3":
                case "o3v2":
                    dvCodeDfFinance = new System.Data.DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_SEQ = 39 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    comboBoxEdit_SelectOrgType.EditValue = "4";
                    break;
            }
            gridControl_define.ItemsSource = dvCodeDfFinance;
            // The change handler is called directly with the current date. The reload then runs
            // even though the year editor's value has not changed.
            EditValueChangedEventArgs args = new EditValueChangedEventArgs(null, dateEdit_Search_OM_YEAR.DateTime);
            dateEdit_Search_OM_YEAR_EditValueChanged(dateEdit_Search_OM_YEAR, args);
        }

        /// <summary>
        /// Nothing is checked until define rows exist. After that, a blank value or a year below
        /// 1200 marks the change event as handled.
        /// </summary>
        private void dateEdit_Search_OM_YEAR_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender == null || dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
            {
                return;
            }
            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                e.Handled = true;
                return;
            }
            if (((DateTime)e.NewValue).Year < 1200)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads the entries for the new year, then focuses the matching row in the year history
        /// grid. If that year has no history row, focus stays where it is.
        /// </summary>
        private void dateEdit_Search_OM_YEAR_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender == null || dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
            {
                return;
            }
            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                return;
            }
            mUser_tableView_define_selected(dvCodeDfFinance[0]);
            int rowHandle = CodegridControl3.FindRowByValue("OY_YEAR", ((DateTime)e.NewValue).Year);
            if (rowHandle >= 0)
            {
                CodegridControl3.View.FocusedRowHandle = rowHandle;
            }
        }

        /// <summary>
        /// "p" and "n" move the editor one year back or forward and leave the reload to the
        /// editor's change handling. Any other parameter, or a sender that is not a Button, reads
        /// today's date. If the year is already current it reloads directly, because setting an
        /// equal value would not trigger a change. Otherwise it jumps to January 1 of the current
        /// year.
        /// </summary>
        private void dateEdit_BtnInfo_Reflash_OM_YEAR_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            string direction = "r";
            if (button != null)
            {
                direction = button.CommandParameter.ToString();
            }
            switch (direction)
            {
                case "p":
                    dateEdit_Search_OM_YEAR.DateTime = dateEdit_Search_OM_YEAR.DateTime.AddYears(-1);
                    return;
                case "n":
                    dateEdit_Search_OM_YEAR.DateTime = dateEdit_Search_OM_YEAR.DateTime.AddYears(1);
                    return;
                default:
                    App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
                    if (App.appDateTimeNowInit.Year == dateEdit_Search_OM_YEAR.DateTime.Year)
                    {
                        mUser_tableView_define_selected(dvCodeDfFinance[0]);
                        return;
                    }
                    break;
            }
            dateEdit_Search_OM_YEAR.EditValue = new DateTime(App.appDateTimeNowInit.Year, 1, 1);
        }

        /// <summary>
        /// Picking a row in the year history grid moves the editor to January 1 of that year.
        /// Nothing happens during initialization, for a blank year, or when the year is already
        /// shown. Errors from building the date are reported.
        /// </summary>
        private void CodegridControl3_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            DataRowView selectedYear = CodegridControl3.SelectedItem as DataRowView;
            if (selectedYear == null || string.IsNullOrWhiteSpace(selectedYear["OY_YEAR"].ToString()))
            {
                return;
            }
            int year = int.Parse(selectedYear["OY_YEAR"].ToString());
            if (dateEdit_Search_OM_YEAR.DateTime.Year == year)
            {
                return;
            }
            try
            {
                dateEdit_Search_OM_YEAR.DateTime = new DateTime(year, 1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERR:1366 복사년도에서 선택 오류:\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                e.Handled = true;
            }
        }

        private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            // The up and down buttons share this handler.
            mUser_OrgCode_Move(sender == buttonModyMovDown);
        }

        /// <summary>
        /// Opens the move dialog modally for the selected entry's code and name, with the current
        /// year and org type value. It returns quietly if no org type or entry is selected.
        /// </summary>
        private void btn_Move_Org_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            int year = dateEdit_Search_OM_YEAR.DateTime.Year;
            DataRowView orgType = comboBoxEdit_SelectOrgType.SelectedItem as DataRowView;
            if (orgType == null)
            {
                return;
            }
            string orgTypeValue = orgType["CD_VALUE"].ToString();
            DataRowView selectedRow = CodegridControl.SelectedItem as DataRowView;
            if (selectedRow == null)
            {
                return;
            }
            string orgCode = selectedRow["CD_CODE"].ToString();
            string orgName = selectedRow["CD_TEXT"].ToString();
            if (string.IsNullOrWhiteSpace(orgTypeValue))
            {
                return;
            }

            win_home_OrgDepart = new DepartHomeWindow();
            win_home_OrgDepart.m_Show_MovePage(year.ToString(), orgTypeValue, orgCode, orgName, "");
            win_home_OrgDepart.ShowActivated = true;
            win_home_OrgDepart.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            win_home_OrgDepart.ShowDialog();
            win_home_OrgDepart = null;
        }

        private void btn_Show_Org_Member_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The copy window reports through the shared result object. Only when isCopyComplate is
        /// true does it rebuild all tables, reapply the last mode and move to the target year.
        /// int.Parse on yearTarget throws if that value is not numeric.
        /// </summary>
        internal void button_OrgToYear_Copy_Click(object sender, RoutedEventArgs e)
        {
            Result_Win_Organization_Copy copyResult = new Result_Win_Organization_Copy();
            new OrganizationCopyWindow { rtnResult_OrgCopy = copyResult, ShowInTaskbar = true }.ShowDialog();
            if (copyResult.isCopyComplate)
            {
                m_Initialize_Class();
                mUser_SelectAccType(setAccType);
                dateEdit_Search_OM_YEAR.DateTime = new DateTime(int.Parse(copyResult.yearTarget), 1, 1);
            }
        }

        /// <summary>
        /// Opens ChristAccountWindow modally with false and "a21". Nothing is reloaded when it
        /// closes.
        /// </summary>
        private void button_show_setup_acc_Click(object sender, RoutedEventArgs e)
        {
            ChristAccountWindow accountWindow = new ChristAccountWindow(false, "a21");
            accountWindow.ShowDialog();
        }

        /// <summary>
        /// Expands every node of the entry tree.
        /// </summary>
        private void button_List_Open_Click(object sender, RoutedEventArgs e)
        {
            CodeList_TableView.ExpandAllNodes();
        }

        /// <summary>
        /// Collapses every node of the entry tree.
        /// </summary>
        private void button_List_Close_Click(object sender, RoutedEventArgs e)
        {
            CodeList_TableView.CollapseAllNodes();
        }
    }
}
