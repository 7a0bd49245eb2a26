/*
 * Runs an education setup screen built on linked grids: a category grid drawn from the shared code
 * tables, the education entries filed under the focused category, and the leaders and curriculum
 * items of the focused entry. m_Initialize_Class loads the code tables into a DsUCMS data set and
 * binds three DataTables from DbCmdHelper_Education, and m_Load_Class then filters category rows
 * into dvGrid. Focus changes cascade downward: a new category reloads dtEduGrid, and a new entry
 * reloads dtLeaders and dtCurris. Edits, inserts, deletes and sort swaps go to the helpers first,
 * and the local tables are patched or refilled afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using ChurchManager.Library;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System.Threading;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _180103_Edu_Setup.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _180103_Edu_Setup : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Holds the CHRIST_CODE and CHRIST_CODE_DEFINE tables; every category view on this screen
        /// is a DataView over these tables, so refilling a table changes what those views show
        /// without rebinding them.
        /// </summary>
        private DsUCMS dsCmsSys;
        /// <summary>
        /// Helper for the code tables: fill, insert, update, delete, sort swap and the usage and
        /// registration checks that gate edits and deletes.
        /// </summary>
        private DbCmdHelper_Edu_Code dbCmdHelper;
        /// <summary>
        /// Helper for the education setup, leader and curriculum tables, including the per-entry
        /// leader link and the count columns.
        /// </summary>
        private DbCmdHelper_Education dbCmdHelperEdu;
        /// <summary>
        /// Depth-1 CHRIST_CODE rows whose define key matches the filter built in
        /// mUser_DataInit_FastAccount; bound to CodegridControl and also scanned for sort
        /// neighbours, the highest sort number and parent names.
        /// </summary>
        private DataView dvGrid;
        /// <summary>
        /// Set to null in m_Load_Class and in the category focus handler, so a depth-2 insert
        /// builds its own view of the parent's children instead.
        /// </summary>
        private DataView dvGrid2;
        /// <summary>
        /// Define rows that decide which categories are listed; m_Load_Class rebuilds it with
        /// CDD_TYPE = 14 before mUser_DataInit_FastAccount reads it.
        /// </summary>
        private DataView dvCodeDfFinance;

        /// <summary>
        /// Define row of the focused category, found in CodeList_TableView_FocusedRowChanged;
        /// insert, rename and delete read its CDD_SEQ and its CCD_USE_D1, CCD_CAN_DELETE and
        /// CCD_CAN_PDELETE flags. It stays null until a category row gets focus.
        /// </summary>
        private DataRowView dvTmpDefineList;
        #region 교육에 쓰이는 폼
        /// <summary>
        /// Education entries of the focused category, bound through DefaultView to EduGridControl
        /// and refilled in place by mUser_DataInit_EduSetup.
        /// </summary>
        private System.Data.DataTable dtEduGrid;
        /// <summary>
        /// Leaders of the focused entry; its GRID_CHECKED column marks rows for bulk delete, and
        /// its first row becomes the entry's leader.
        /// </summary>
        private System.Data.DataTable dtLeaders;
        /// <summary>
        /// Curriculum items of the focused entry; also carries GRID_CHECKED for bulk delete, and
        /// its row count is written back as the entry's curriculum count.
        /// </summary>
        private System.Data.DataTable dtCurris;
        #endregion

        /// <summary>
        /// InitializeComponent has to run first because m_Initialize_Class assigns ItemsSource on
        /// the named grid controls it creates.
        /// </summary>
        public _180103_Edu_Setup()
        {
            this.InitializeComponent();
            this.m_Initialize_Class();
        }
        
        /// <summary>
        /// Builds fresh helpers and a fresh data set, loads the code tables, binds the three
        /// education tables and then calls m_Load_Class; the refresh button calls it again. If the
        /// code fill throws, an error box is shown and the method returns before anything is bound.
        /// </summary>
        private void m_Initialize_Class()
        {
            dsCmsSys = new DsUCMS();
            dbCmdHelper = new DbCmdHelper_Edu_Code(App.dbConnectDataHelper);
            dbCmdHelperEdu = new DbCmdHelper_Education(App.dbConnectDataHelper);

            // The data set was just created, so these clears act on empty tables before the fill.
            dsCmsSys.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();

            try
            {
                // Fills both CHRIST_CODE tables of the data set; every later view and category
                // lookup depends on this succeeding.
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
            }
            catch (System.Exception e)
            {
                System.Windows.MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = -1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            dvTmpDefineList = null;

            if (dtEduGrid != null)
            { dtEduGrid.Clear(); }
            dtEduGrid = null;

            // Each Get_DataTable call supplies the table that the later Select calls refill in
            // place; binding its DefaultView lets the grid follow Clear and refill without a new
            // ItemsSource.
            dtEduGrid = dbCmdHelperEdu.mEduSetup_Get_DataTable();
            this.EduGridControl.ItemsSource = dtEduGrid.DefaultView;

            dtLeaders = null;
            // Assigned before m_Load_Class runs, because mUser_Clear_EduInfo calls Clear on this
            // table and on dtCurris.
            dtLeaders = dbCmdHelperEdu.mEduLeader_Get_DataTable();
            this.leaders_GridControl.ItemsSource = dtLeaders.DefaultView;

            dtCurris = null;
            dtCurris = dbCmdHelperEdu.mEduCurri_Get_DataTable();
            this.curris_GridControl.ItemsSource = dtCurris.DefaultView;

            // Must come after dtLeaders and dtCurris are set, since its first step clears both
            // tables.
            this.m_Load_Class();
        }
        
        /// <summary>
        /// Resets the detail panel and the category grid, shows grid_1_enable, hides both grid_3
        /// panels until a category gets focus, and then rebuilds the category view.
        /// </summary>
        private void m_Load_Class()
        {

            this.mUser_Clear_EduInfo();

            this.CodegridControl.ItemsSource = null;

            dvCodeDfFinance = null;
            dvGrid = null;
            dvGrid2 = null;

            // The category focus handler later collapses grid_3_disable and shows grid_3_enable,
            // so the entry panel stays hidden until a category row is focused.
            this.grid_3_enable.Visibility = Visibility.Collapsed;
            this.grid_1_enable.Visibility = Visibility.Visible;
            this.grid_3_disable.Visibility = Visibility.Collapsed;

            // Only define rows with CDD_TYPE 14 feed the category filter, sorted by CDD_SORT_NO.
            dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = 14 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            // Builds dvGrid from the define rows just selected and binds it to the category grid.
            this.mUser_DataInit_FastAccount();

            // Moving to the first row raises CodeList_TableView_FocusedRowChanged, which finds the
            // define row and loads that category's education entries.
            this.CodeList_TableView.MoveFirstRow();
            this.CodeList_TableView.MoveFirstRow();
        }
        
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Turns every define row into one term of an OR filter on CD_CDD_FK and keeps only depth-1
        /// rows. With define rows CDD_SEQ 5 and 7 the filter is "(  CD_CDD_FK = 5  OR  CD_CDD_FK =
        /// 7  ) AND CD_TREE_DEPTH=1". Rows are sorted by CD_SORT_NO descending, so the highest sort
        /// number is shown first.
        /// </summary>
        private void mUser_DataInit_FastAccount()
        {
            // With no define rows there is no filter to build, so an error is shown and the
            // category grid keeps the null ItemsSource set in m_Load_Class.
            if (dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
            {
                System.Windows.MessageBox.Show("E:220 \n분류정의 데이터를 확인하세요.", "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            StringBuilder cdsb = new StringBuilder();

            foreach (DataRowView drv in dvCodeDfFinance)
            {
                // The separator goes only between terms, so a single define row gives a filter
                // with no OR.
                if (cdsb.Length > 0)
                { cdsb.Append(" OR "); }
                cdsb.Append(string.Format(" CD_CDD_FK = {0} ", drv["CDD_SEQ"].ToString()));
            }

            // The view reads the live CHRIST_CODE table, so refilling that table after an insert
            // updates this grid too.
            dvGrid = new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format("( {0} ) AND CD_TREE_DEPTH=1 ", cdsb.ToString()), "CD_SORT_NO DESC", DataViewRowState.CurrentRows);
            this.CodegridControl.ItemsSource = dvGrid;
        }

        /// <summary>
        /// Clears the entry list and the detail panel first, so a null row or a row with no code
        /// leaves everything empty. Otherwise it fetches the entries whose category code matches
        /// the row's CD_CODE. A failed fetch is reported and not rethrown, so the list stays empty.
        /// </summary>
        private void mUser_DataInit_EduSetup(DataRowView focusedDrv)
        {
            dtEduGrid.Clear();

            this.mUser_Clear_EduInfo();

            if (focusedDrv == null)
            { return; }

            // DBNull.ToString() returns an empty string, so a category added by
            // mUser_FinaceCode_Insert (CD_CODE set to DBNull) gets this warning until a code is
            // typed into its row.
            if (string.IsNullOrWhiteSpace(focusedDrv["CD_CODE"].ToString()))
            {
                System.Windows.MessageBox.Show("교분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The category code goes in as the last argument, with the two middle arguments left
            // null.
            try
            { dbCmdHelperEdu.fEduSetup_Select(dtEduGrid, null, null, focusedDrv["CD_CODE"].ToString()); }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show("교육목록 불러오기에 실패하였습니다. " + "\n" + e.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Empties the name and date editors and both child tables. It needs dtLeaders and dtCurris
        /// to be non-null, so it can only run after m_Initialize_Class has assigned them.
        /// </summary>
        private void mUser_Clear_EduInfo()
        {
            this.textEdit_ES_NAME.Text = "";
            this.dateEdit_ES_DATE_S.EditValue = null;
            this.dateEdit_ES_DATE_E.EditValue = null;
            dtLeaders.Clear();

            dtCurris.Clear();
        }

        /// <summary>
        /// Copies the focused entry's name and dates into the editors, then refills leaders and
        /// curriculum by the entry's ES_SEQ. The date values are passed as raw column objects.
        /// </summary>
        private void mUser_Loading_EduInfo(DataRowView focusedDrv)
        {
            this.textEdit_ES_NAME.Text = focusedDrv["ES_NAME"].ToString();

            this.dateEdit_ES_DATE_S.EditValue = focusedDrv["ES_DATE_S"];
            this.dateEdit_ES_DATE_E.EditValue = focusedDrv["ES_DATE_E"];

            mUser_Leader_Select(focusedDrv);
            mUser_Curri_Select(focusedDrv);
        }

        /// <summary>
        /// Refills dtLeaders from the database for the given entry and focuses the first leader.
        /// btn_Leaders_Add_Click also calls it after an insert so that the new row arrives with its
        /// stored keys. Errors are shown, not thrown.
        /// </summary>
        private void mUser_Leader_Select(DataRowView focusedDrv)
        {
            try
            {
                dtLeaders.Clear();
                dbCmdHelperEdu.fEduLeader_Select(dtLeaders, null, null, focusedDrv["ES_SEQ"].ToString());

                this.leaders_TableView.MoveFirstRow();
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show("교사목록 불러오기에 실패하였습니다." + "\n" + e.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Refills dtCurris for the given entry's ES_SEQ, passing the two trailing arguments as
        /// null, then focuses the first item. Errors are shown, not thrown.
        /// </summary>
        private void mUser_Curri_Select(DataRowView focusedDrv)
        {
            try
            {
                dtCurris.Clear();
                dbCmdHelperEdu.fEduCurri_Select(dtCurris, null, null, focusedDrv["ES_SEQ"].ToString(), null, null);

                this.curris_TableView.MoveFirstRow();
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show("교사목록 불러오기에 실패하였습니다." + "\n" + e.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Runs whenever category focus changes. It drops the previous define row, and for a new
        /// row it looks up the define row whose CDD_SEQ equals the row's CD_CDD_FK. It then sets
        /// grid_1_enable from CCD_USE_D1, reloads the category's education entries and shows the
        /// entry panel.
        /// </summary>
        private void CodeList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (sender == null)
            { return; }

            dvTmpDefineList = null;
            dvGrid2 = null;

            if (e.NewRow == null)
            { return; }

            DataRowView drv = (DataRowView)e.NewRow;
            DataView dvTmp = null;
            // For a category with CD_CDD_FK 12 the filter is " CDD_SEQ = 12 "; only the first
            // matching row is kept.
            dvTmp = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format(" CDD_SEQ = {0} ", drv["CD_CDD_FK"].ToString()), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            if (dvTmp.Count > 0)
            { dvTmpDefineList = dvTmp[0]; }

            // A CCD_USE_D1 value of "1" hides grid_1_enable; any other value, DBNull included
            // since it prints as "", shows it.
            if (dvTmpDefineList["CCD_USE_D1"].ToString() == "1")
            { this.grid_1_enable.Visibility = Visibility.Collapsed; }
            else
            { this.grid_1_enable.Visibility = Visibility.Visible; }

            // Loads the entries of this category; moving to the first row then raises
            // EduList_TableView_FocusedRowChanged, which loads that entry's detail.
            this.mUser_DataInit_EduSetup(drv);
            this.EduList_TableView.MoveFirstRow();

            this.grid_3_disable.Visibility = Visibility.Collapsed;
            this.grid_3_enable.Visibility = Visibility.Visible;

        }

        private void CodeList_TableView2_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (e.NewRow == null)
            { return; }
        }

        /// <summary>
        /// Creates a CHRIST_CODE row at depth 1 to 3, with the focused category row as parent for
        /// the deeper levels. It sends the row to mChristCode_Insert and then refills CHRIST_CODE
        /// from the database. The two buttons call it with depth 1 or 2.
        /// </summary>
        private void mUser_FinaceCode_Insert(int argDepth, string argAccount)
        {
            if (string.IsNullOrWhiteSpace(argAccount))
            {
                System.Windows.MessageBox.Show("계정을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The define row comes from the category focus handler; its CDD_SEQ becomes the new
            // row's CD_CDD_FK, so nothing can be added before a category has been focused.
            if (dvTmpDefineList == null || string.IsNullOrWhiteSpace(dvTmpDefineList["CDD_SEQ"].ToString()))
            {
                System.Windows.MessageBox.Show("분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The focused row is the parent for depth 2 and 3. For depth 1 it is only read if
            // present, and isUsed stays true.
            DataRowView drv = (DataRowView)CodegridControl.GetFocusedRow();
            object isUsed = true;
            if (argDepth > 1)
            {
                if (drv == null)
                {
                    System.Windows.MessageBox.Show("상위 계정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (drv["CD_SEQ"] == null || drv["CD_SEQ"] == System.DBNull.Value || string.IsNullOrWhiteSpace(drv["CD_SEQ"].ToString()))
                {
                    System.Windows.MessageBox.Show("계정을 만들수 없습니다.  부모코드 정보가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // A child takes the parent's CD_USED value; a missing or blank value falls back to
                // true.
                if (drv["CD_USED"] == null || drv["CD_USED"] == System.DBNull.Value || string.IsNullOrWhiteSpace(drv["CD_USED"].ToString()))
                { isUsed = true; }
                else
                { isUsed = drv["CD_USED"]; }
            }

            // 계정 Row 생성
            DataRow newRowAcct = dsCmsSys.Tables["CHRIST_CODE"].NewRow();
            newRowAcct["CD_SEQ"] = System.DBNull.Value;
            // Single quotes are removed from the name, the same as in every text edit on this
            // screen.
            newRowAcct["CD_TEXT"] = argAccount.Replace("'", "");
            newRowAcct["CD_VALUE"] = System.DBNull.Value;
            newRowAcct["CD_CODE"] = System.DBNull.Value;
            newRowAcct["CD_CDD_FK"] = dvTmpDefineList["CDD_SEQ"];
            newRowAcct["CD_TREE_DEPTH"] = argDepth;
            newRowAcct["CD_USED"] = isUsed;
            newRowAcct["CD_DELETED"] = false;
            newRowAcct["CD_REG_TIMESTAMP"] = System.DBNull.Value;
            newRowAcct["CD_MODY_TIMESTAMP"] = System.DBNull.Value;
            // Sets the ancestor columns. At depth 3 the parent goes in CD_D2 and the grandparent
            // (the parent's CD_PARENT_CD_SEQ) in CD_D1; at depth 2 the parent goes in CD_D1; at
            // depth 1 all three are DBNull. Example: a depth-2 row under CD_SEQ 40 gets CD_D1 =
            // 40.
            if (argDepth == 3)
            {
                newRowAcct["CD_D3"] = System.DBNull.Value;
                newRowAcct["CD_D2"] = drv["CD_SEQ"];
                newRowAcct["CD_D1"] = drv["CD_PARENT_CD_SEQ"];
            }
            else if (argDepth == 2)
            {
                newRowAcct["CD_D3"] = System.DBNull.Value;
                newRowAcct["CD_D2"] = System.DBNull.Value;
                newRowAcct["CD_D1"] = drv["CD_SEQ"];
            }
            else
            {
                newRowAcct["CD_D3"] = System.DBNull.Value;
                newRowAcct["CD_D2"] = System.DBNull.Value;
                newRowAcct["CD_D1"] = System.DBNull.Value;
                newRowAcct["CD_CODE"] = System.DBNull.Value;
            }

            // fcode and fcode_text go to mChristCode_Insert. Depth 1 sends "F1" with the define
            // row's CDD_CODE; depth 2 and 3 send "F2" or "F3" with the parent's CD_CODE. Any other
            // depth throws before the try block, so the exception reaches the caller.
            string fcode = "";
            string fcode_text = "";
            switch (argDepth)
            {
                case 1:
                    newRowAcct["CD_PARENT_CD_SEQ"] = System.DBNull.Value;
                    fcode_text = dvTmpDefineList["CDD_CODE"].ToString();
                    fcode = "F1";
                    break;
                case 2:
                    fcode = "F2";
                    newRowAcct["CD_PARENT_CD_SEQ"] = drv["CD_SEQ"];

                    fcode_text = drv["CD_CODE"].ToString();
                    break;
                case 3:
                    fcode = "F3";
                    newRowAcct["CD_PARENT_CD_SEQ"] = drv["CD_SEQ"];

                    fcode_text = drv["CD_CODE"].ToString();
                    break;
                default:
                    throw new System.Exception("입력할수 있는 관항목의 깊이를 벗어났습니다. . [ERROR]");
            }

            // The new sort number is the largest integer sort number among siblings plus one.
            // Siblings 1, 3 and 2 give 4; no siblings give 1. DBNull and non-integer values are
            // skipped. Depth 3 does no scan, so it always gets 1.
            int lastChildSortNo = 0;

            if (argDepth == 2)
            {
                // dvGrid2 is null here, so this scans a fresh view of every CHRIST_CODE row whose
                // parent is the focused row, not only rows shown in the grid.
                foreach (DataRowView drv2 in dvGrid2 ?? new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format("CD_PARENT_CD_SEQ = {0}", drv["CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows))
                {
                    if (drv2["CD_SORT_NO"] != null && drv2["CD_SORT_NO"] != System.DBNull.Value)
                    {
                        int tmpInt = 1;
                        if (int.TryParse(drv2["CD_SORT_NO"].ToString(), out tmpInt))
                        {
                            if (tmpInt > lastChildSortNo)
                            {
                                lastChildSortNo = tmpInt;
                            }
                        }
                        else { continue; }
                    }
                }
            }
            else if (argDepth == 1)
            {
                // dvGrid holds the depth-1 rows of the listed categories, which are exactly the
                // siblings of a new depth-1 row.
                foreach (DataRowView drv3 in dvGrid)
                {
                    if (drv3["CD_SORT_NO"] != null && drv3["CD_SORT_NO"] != System.DBNull.Value)
                    {
                        int tmpInt = 1;
                        if (int.TryParse(drv3["CD_SORT_NO"].ToString(), out tmpInt))
                        {
                            if (tmpInt > lastChildSortNo)
                            {
                                lastChildSortNo = tmpInt;
                            }
                        }
                        else { continue; }
                    }
                }
            }

            newRowAcct["CD_SORT_NO"] = lastChildSortNo + 1;

            try
            {
                // After the insert, CHRIST_CODE is cleared and refilled. dvGrid is a view over
                // that table, so the grid shows the new row without rebinding. For a depth-1 row,
                // focus moves to the first row; since the grid is sorted descending and the new
                // row got the highest number, that is normally the new row.
                dbCmdHelper.mChristCode_Insert(newRowAcct, fcode, fcode_text);
                dsCmsSys.Tables["CHRIST_CODE"].Clear();
                dbCmdHelper.mChristCodeData_Fill(dsCmsSys, false);

                if (argDepth == 1)
                { this.CodeList_TableView.MoveFirstRow(); }
            }
            catch (Exception oe)
            {
                // An insert or reload error is shown as a plain message; the local table may
                // already have been cleared at this point.
                System.Windows.MessageBox.Show(oe.Message);
            }
        }

        /// <summary>
        /// Adds a depth-1 category with the default name; the name and code are then edited in the
        /// grid cells.
        /// </summary>
        private void button_FAccount_Click(object sender, RoutedEventArgs e)
        {
            const int DefAccthingFirst_Depth = 1;
            const string DefAccthingFirstName = "새 교육분류";

            this.mUser_FinaceCode_Insert(DefAccthingFirst_Depth, DefAccthingFirstName);
        }

        /// <summary>
        /// Adds a depth-2 row under the focused category row, using the default name.
        /// </summary>
        private void button_FAccount2_Click(object sender, RoutedEventArgs e)
        {
            const int CodeDepth = 2;
            const string AccthingName = "새 교육";

            this.mUser_FinaceCode_Insert(CodeDepth, AccthingName);
        }

        /// <summary>
        /// Cancels the editor when there is no current row or when CD_SYSTEM is true. "as bool?"
        /// yields null for DBNull, so rows without the flag stay editable.
        /// </summary>
        private void CodeList_TableView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            DataRowView drv = CodegridControl.CurrentItem as DataRowView;
            if (drv == null)
            {
                e.Cancel = true;
                return;
            }

            bool? isSystem = drv["CD_SYSTEM"] as bool?;

            if (isSystem == true)
            {
                e.Cancel = true;
                System.Windows.MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

        }

        /// <summary>
        /// Handles edits in the category tree grid. It closes the editor, blocks changes to system
        /// rows in every column except the text column, validates each column and saves it through
        /// mChristCode_Update. On an exception it puts back the old value for the listed columns
        /// and reports the error.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            CodeList_TableView.CloseEditor();
            DataRow drv = null;
            try
            {
                drv = ((DataRowView)CodegridControl.GetFocusedRow()).Row;
                bool? isSystem = drv["CD_SYSTEM"] as bool?;
                if (isSystem == true && e.Column.Name != "CodegridColumn_Text")
                {
                    CodeList_TableView.CancelRowEdit();
                    e.Handled = true;
                    System.Windows.MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                switch (e.Column.Name)
                {
                    case "CodegridColumn_Text":
                        // A value that is blank after trimming and removing quotes puts the old
                        // text back and stops without saving.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        ImportType? importType = null;

                        // Maps the define key to an import type: "18" becomes Offering, "28"
                        // Income, "20" Expense, and any other key null.
                        switch (dvTmpDefineList["CDD_SEQ"].ToString())
                        {
                            case "18":
                                importType = ImportType.Offering;
                                break;
                            case "28":
                                importType = ImportType.Income;
                                break;
                            case "20":
                                importType = ImportType.Expense;
                                break;
                            default:
                                importType = null;
                                break;
                        }

                        string aTopAcctName = null;
                        string aParAcctName = null;
                        string aParAcct_Pk = null;

                        // For a depth-3 row it finds the depth-2 parent in dvGrid to get the
                        // parent name and the parent's own parent key. It then finds the depth-1
                        // row with that key for the top name. Names with no match stay null.
                        if (drv["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView ddd in dvGrid)
                            {
                                if (drv["CD_PARENT_CD_SEQ"].ToString() == ddd["CD_SEQ"].ToString()
                                    && ddd["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    aParAcctName = ddd["CD_TEXT"].ToString();
                                    aParAcct_Pk = ddd["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }

                            }
                            foreach (DataRowView ddd2 in dvGrid)
                            {
                                if (aParAcct_Pk == ddd2["CD_SEQ"].ToString()
                                    && ddd2["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    aTopAcctName = ddd2["CD_TEXT"].ToString();
                                    break;
                                }

                            }

                        }

                        // For a depth-2 row the top name comes from its depth-1 parent found in
                        // dvGrid.
                        if (drv["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView ddd3 in dvGrid)
                            {
                                if (drv["CD_PARENT_CD_SEQ"].ToString() == ddd3["CD_SEQ"].ToString()
                                    && ddd3["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    aTopAcctName = ddd3["CD_TEXT"].ToString();
                                    break;
                                }
                            }

                        }
                        // Only the new text (trimmed, without quotes), the import type, the old
                        // text and the two names are passed; the other slots are null.
                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]),
                            null, null,
                            e.Value.ToString().Trim().Replace("'", ""), null, null, null,
                            importType,
                            (e.OldValue).ToString(), aTopAcctName, aParAcctName, null
                            );
                        break;
                    case "CodegridColumn_Code":
                        // A blank code puts the old code back and stops.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]), e.Value.ToString().Trim().Replace("'", ""), null, 
                            null, null, null, null, null);
                        break;
                    case "CodegridColumn_SORT_NO":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            drv["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            System.Windows.MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }

                        // Int32.Parse throws FormatException on non-numeric input; the catch below
                        // then puts back the old CD_SORT_NO.
                        int? sortNo = Int32.Parse(e.Value.ToString().Trim().Replace("'", ""));

                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]), null, null, null, null, sortNo, null, null);
                        break;
                    case "CodegridColumn_CD_USED":
                        // bool.Parse reads the checkbox value's text, "True" or "False"; any other
                        // text throws and the catch restores CD_USED.
                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]), null, null, null, null, null, bool.Parse(e.Value.ToString()), null);
                        break;
                    default:
                        // Any column not listed is refused with a message, and its edited value
                        // stays in the row.
                        System.Windows.MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        break;
                }


            }
            catch (Exception err)
            {
                // Puts back the previous value only for the column names listed here, then reports
                // the error; other columns keep the edited value.
                switch (e.Column.Name)
                {
                    case "gridColumn_IN_DATE":
                        drv["FI_IN_DATE"] = e.OldValue;
                        break;
                    case "gridColumn_PAY_TYPE":
                        drv["FI_PAY_TYPE"] = e.OldValue;
                        break;

                    case "gridColumn_COMM_GIFTER":
                        drv["FI_COMM_GIFTER"] = e.OldValue;
                        break;
                    case "gridColumn_ACCOUNT":
                        drv["FI_ACCOUNT_NAME"] = e.OldValue;
                        break;
                    case "CodegridColumn_SORT_NO":
                        drv["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "gridColumn_WORSHIP_SEQ":
                        drv["FI_WORSHIP_NAME"] = e.OldValue;
                        break;
                    case "CodegridColumn_CD_USED":
                        drv["CD_USED"] = e.OldValue;
                        break;
                    case "gridColumn_COMMENT":
                        drv["FI_COMMENT"] = e.OldValue;
                        break;
                    default:
                        break;
                }
                System.Windows.MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 " + "\n" + "\n" + err.Message);
            }
        }

        /// <summary>
        /// Deletes the focused category row after a chain of checks: not a system row, has a key
        /// and the define row allows delete, the row's own CD_CAN_DELETE is true, it has no
        /// children and no education use. After a Yes/No confirmation, the database delete runs
        /// first and the local row is removed only after it succeeds.
        /// </summary>
        private void button_Account_Del_Click(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Grid.GridControl gC = null;
            DevExpress.Xpf.Grid.TableView tV = null;

            // The button's CommandParameter chooses the grid; "d1" maps to the category grid and
            // its table view.
            string argName = ((Button)sender).CommandParameter.ToString();
            switch (argName)
            {
                case "d1":
                    gC = CodegridControl;
                    tV = CodeList_TableView;
                    break;
                case "d2":
                    break;
                default:
                    break;
            }

            if (gC.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("삭제하실 분류를 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            DataRowView drv = (DataRowView)gC.GetFocusedRow();
            if (drv == null ||
                drv.DataView == null ||
                drv.DataView.Count == 0)
            {
                System.Windows.MessageBox.Show("삭제할 계정이 선택되어 있지 않습니다. 삭제할 계정을 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // "as bool?" treats DBNull as null, so only an explicit true blocks deletion here.
            bool? isSystem = drv["CD_SYSTEM"] as bool?;
            if (isSystem == true)
            {
                tV.CancelRowEdit();
                e.Handled = true;
                System.Windows.MessageBox.Show("사용자가 추가한 계정이 아니므로 삭제하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // CCD_CAN_DELETE on the define row is unboxed directly as bool, so it must hold a
            // non-null boolean.
            if (string.IsNullOrEmpty(drv["CD_SEQ"].ToString()) ||
                !((bool)dvTmpDefineList["CCD_CAN_DELETE"]))
            {
                System.Windows.MessageBox.Show("삭제할수 없는 계정 입니다.");
                return;
            }

            // The row's own CD_CAN_DELETE text must parse as a boolean, and only true lets the
            // delete go on.
            if (!bool.Parse(drv["CD_CAN_DELETE"].ToString()))
            {
                System.Windows.MessageBox.Show("해당 계정은 삭제 불가능한 계정그룹입니다.\n계정 명칭 변경만 가능합니다.");
                return;
            }


            int cdPk = int.Parse(drv["CD_SEQ"].ToString());
            int drvTdepth = int.Parse(drv["CD_TREE_DEPTH"].ToString());
            // Children are looked up in the whole CHRIST_CODE table, not only in dvGrid, so
            // depth-2 rows that are not shown in the grid still block the delete.
            DataView checkChildAcct = new DataView(drv.Row.Table, string.Format("CD_PARENT_CD_SEQ = {0}", drv["CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);

            if (checkChildAcct != null && checkChildAcct.Count > 0)
            {
                System.Windows.MessageBox.Show("하위 계정을 삭제하신 후 진행하여 주세요.");
                return;
            }

            // A true result from the education usage check blocks the delete.
            if (dbCmdHelper.mChristCode_IsUsed_Edu_Count(int.Parse(drv["CD_SEQ"].ToString())))
            {
                System.Windows.MessageBox.Show("사용중인 계정은 삭제 하실수 없습니다.");
                return;
            }

            if (System.Windows.MessageBox.Show("삭제하시겠습니까? 삭제하신 항목은 복원 하실수 없습니다." + "\n" + "그래도 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            { return; }

            try
            {
                // The helper gets the whole table, the key and the define row's CCD_CAN_PDELETE
                // flag, and returns a count; below 1 counts as failure. Row.Delete marks the row
                // deleted, which drops it from every CurrentRows view.
                if (dbCmdHelper.mChristCode_Delete(dsCmsSys.Tables["CHRIST_CODE"], cdPk, (bool)dvTmpDefineList["CCD_CAN_PDELETE"]) < 1)
                {
                    System.Windows.MessageBox.Show("항목삭제에 실패하였습니다.");
                    return;
                }
                else
                {
                    drv.Row.Delete();
                }

            }
            catch (Exception errPk)
            {
                System.Windows.MessageBox.Show("항목삭제에 실패하였습니다." + "\n" + errPk.Message);
            }
        }

        /// <summary>
        /// Swaps the focused category's CD_SORT_NO with the row one step away. "up" looks for
        /// current + 1 and "dn" for current - 1; the grid sorts descending, so a higher number is
        /// shown higher. Example: with 5 rows, sort 3 pairs with 4 for up and 2 for down, while
        /// sort 5 going up gives 6 and stops.
        /// </summary>
        private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            { return; }

            string argName = ((Button)sender).CommandParameter.ToString();
            DevExpress.Xpf.Grid.GridControl gC = null;
            DevExpress.Xpf.Grid.TableView tV = null;
            DataView dvTg = null;

            // "up1" and "dn1" both select the category grid and dvGrid as the set of rows to
            // search.
            switch (argName)
            {
                case "up1":
                case "dn1":
                    gC = CodegridControl;
                    tV = CodeList_TableView;
                    dvTg = dvGrid;
                    break;
                default:
                    break;
            }
            if (gC.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("이동할 항목을 선택하여 주세요");
                return;
            }


            gC.GetFocusedRow();
            DataRow sDrv = (gC.GetFocusedRow() as DataRowView).Row;

            // "as int?" gives 0 for DBNull or a non-int value, and a sort number of 0 makes the
            // move stop.
            int sCurrent = sDrv["CD_SORT_NO"] as int? ?? 0;
            int moveNum = 0;
            int sTotal = dvTg.Count;

            if (sCurrent == 0 || sCurrent == sTotal + 1)
            { return; }

            switch (argName)
            {
                case "up1":
                case "up2":
                case "up3":
                    moveNum = sCurrent + 1;
                    if (moveNum > sTotal)
                    { return; }
                    break;
                case "dn1":
                case "dn2":
                case "dn3":
                    moveNum = sCurrent - 1;
                    if (moveNum < 1)
                    { return; }
                    break;
            }

            DataRow tgDrv = null;
            // A target is found only when some row holds exactly moveNum, so a gap in the
            // numbering (for example 1, 2, 4) ends with the message below.
            foreach (DataRowView drv in dvTg)
            {
                if (drv["CD_SORT_NO"] != null && drv["CD_SORT_NO"] != System.DBNull.Value && (int)drv["CD_SORT_NO"] == moveNum)
                {
                    tgDrv = drv.Row;
                    break;
                }
            }

            if (tgDrv == null)
            {
                MessageBox.Show("순서를 변경할수 없습니다.");
                return;
            }

            try
            {
                // The swap is sent to the helper as the two rows; this method does not reload the
                // local table afterwards.
                dbCmdHelper.mChristCode_SortUpdate(sDrv, tgDrv);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Handles plain grid cell edits for the category table view and its second column set
        /// (names ending in 2). Non-text edits are refused while the code is used by education.
        /// Code edits must be non-blank and not already registered. On an exception the old value
        /// is put back for the listed columns.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (sender == null)
            { return; }

            DevExpress.Xpf.Grid.GridControl gC = null;
            DevExpress.Xpf.Grid.TableView tV = (DevExpress.Xpf.Grid.TableView)sender;
            if (tV.Name == "CodeList_TableView")
            { gC = CodegridControl; }

            tV.CloseEditor();

            DataRow drv = null;
            try
            {
                drv = ((DataRowView)gC.GetFocusedRow()).Row;

                // Text columns skip the usage check, so a code in use can still be renamed but not
                // given a new code, sort number or used flag.
                if (e.Column.Name != "CodegridColumn_Text" && e.Column.Name != "CodegridColumn_Text2"
                    && dbCmdHelper.mChristCode_IsUsed_Edu_Count(int.Parse(drv["CD_SEQ"].ToString())))
                {
                    tV.CancelRowEdit();
                    e.Handled = true;
                    System.Windows.MessageBox.Show("사용중인 계정은 수정 하실수 없습니다.");
                    return;
                }

                switch (e.Column.Name)
                {
                    case "CodegridColumn_Text":
                    case "CodegridColumn_Text2":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        ImportType? importType = null;

                        switch (dvTmpDefineList["CDD_SEQ"].ToString())
                        {
                            case "18":
                                importType = ImportType.Offering;
                                break;
                            case "28":
                                importType = ImportType.Income;
                                break;
                            case "20":
                                importType = ImportType.Expense;
                                break;
                            default:
                                importType = null;
                                break;
                        }

                        string aTopAcctName = null;
                        string aParAcctName = null;
                        string aParAcct_Pk = null;

                        if (drv["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView ddd in dvGrid)
                            {
                                if (drv["CD_PARENT_CD_SEQ"].ToString() == ddd["CD_SEQ"].ToString()
                                    && ddd["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    aParAcctName = ddd["CD_TEXT"].ToString();
                                    aParAcct_Pk = ddd["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }

                            }
                            foreach (DataRowView ddd2 in dvGrid)
                            {
                                if (aParAcct_Pk == ddd2["CD_SEQ"].ToString()
                                    && ddd2["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    aTopAcctName = ddd2["CD_TEXT"].ToString();
                                    break;
                                }

                            }

                        }

                        if (drv["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView ddd3 in dvGrid)
                            {
                                if (drv["CD_PARENT_CD_SEQ"].ToString() == ddd3["CD_SEQ"].ToString()
                                    && ddd3["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    aTopAcctName = ddd3["CD_TEXT"].ToString();
                                    break;
                                }
                            }

                        }
                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]),
                            null, null,
                            e.Value.ToString().Trim().Replace("'", ""), null, null, null,
                            importType,
                            (e.OldValue).ToString(), aTopAcctName, aParAcctName, null
                            );
                        break;
                    case "CodegridColumn_Code":
                    case "CodegridColumn_Code2":
                        // The first blank check looks at the raw value; the later check also trims
                        // and strips quotes, so a value of only quotes is caught there.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            System.Windows.MessageBox.Show("계정코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        // CellValueChanged fires after the row has taken the new value, so this
                        // checks the CD_CODE now in the row; a hit puts back the old code.
                        if (dbCmdHelper.mChristCode_IsRegist_Code(drv["CD_CODE"].ToString()))
                        {
                            System.Windows.MessageBox.Show("사용중인 계정코드 입니다. 다른 코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]), e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null, null);
                        break;
                    case "CodegridColumn_SORT_NO":
                    case "CodegridColumn_SORT_NO2":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            drv["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            System.Windows.MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }

                        // Non-numeric input makes Int32.Parse throw, and the catch restores the
                        // old CD_SORT_NO.
                        int? sortNo = Int32.Parse(e.Value.ToString().Trim().Replace("'", ""));

                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]), null, null, null, null, sortNo, null, null);
                        break;
                    case "CodegridColumn_CD_USED":
                    case "CodegridColumn_CD_USED2":
                        dbCmdHelper.mChristCode_Update(drv, (int)(drv["CD_SEQ"]), null, null, null, null, null, bool.Parse(e.Value.ToString()), null);
                        break;
                    default:
                        System.Windows.MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        break;
                }


            }
            catch (Exception err)
            {
                // Each listed column gets its previous value back before the error is shown.
                switch (e.Column.Name)
                {
                    case "CodegridColumn_Code":
                    case "CodegridColumn_Code2":
                        drv["CD_CODE"] = e.OldValue;
                        break;
                    case "CodegridColumn_Text":
                    case "CodegridColumn_Text2":
                        drv["CD_TEXT"] = e.OldValue;
                        break;
                    case "CodegridColumn_SORT_NO":
                    case "CodegridColumn_SORT_NO2":
                        drv["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "CodegridColumn_CD_USED":
                    case "CodegridColumn_CD_USED2":
                        drv["CD_USED"] = e.OldValue;
                        break;
                    case "gridColumn_COMMENT2":
                    case "gridColumn_COMMENT":
                        drv["FI_COMMENT"] = e.OldValue;
                        break;
                    default:

                        break;
                }

                System.Windows.MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 " + "\n" + "\n" + err.Message);
            }
        }

        /// <summary>
        /// Clears the detail panel on every focus change and fills it again only when a new entry
        /// row exists.
        /// </summary>
        private void EduList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (sender == null)
            { return; }

            this.mUser_Clear_EduInfo();

            if (e.NewRow == null)
            { return; }

            DataRowView drv = (DataRowView)e.NewRow;
            this.mUser_Loading_EduInfo(drv);
        }

        /// <summary>
        /// Adds an education entry under the focused category with the next sort number. Existing
        /// 1, 2 and 5 give 6; an empty list gives 1. The entry is inserted through the helper and
        /// the list is reloaded from the database, so the new row is never added to dtEduGrid
        /// directly.
        /// </summary>
        private void button_EduAdd_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            { return; }

            if (CodegridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            DataRowView drv = (DataRowView)CodegridControl.GetFocusedRow();

            // The category's CD_CODE becomes the entry's ES_CATE_CODE, the same key
            // mUser_DataInit_EduSetup filters on.
            string ES_CATE_CODE = drv["CD_CODE"].ToString();

            int curSortNo = 1;
            if (dtEduGrid.DefaultView.Count > 0)
            {
                foreach (DataRowView tmpdrv in dtEduGrid.DefaultView)
                {
                    // Starting at 1 and keeping values >= the current maximum means sort numbers
                    // below 1 are ignored.
                    if (tmpdrv["ES_SORT_NO"] != null &&
                        tmpdrv["ES_SORT_NO"] != System.DBNull.Value &&
                        (int)tmpdrv["ES_SORT_NO"] >= curSortNo)
                    { curSortNo = (int)tmpdrv["ES_SORT_NO"]; }
                }
                curSortNo++;
            }

            try
            {
                DataRow newrow = dtEduGrid.NewRow();
                newrow["ES_SEQ"] = System.DBNull.Value;
                newrow["ES_CATE_CODE"] = ES_CATE_CODE;
                newrow["ES_NAME"] = "새 교육";
                newrow["ES_SORT_NO"] = curSortNo;
                newrow["ES_DATE_S"] = System.DBNull.Value;
                newrow["ES_DATE_E"] = System.DBNull.Value;
                newrow["ES_LEDAER_SEQ"] = System.DBNull.Value;
                newrow["ES_LEADERS"] = 0;
                newrow["ES_MEMBERS"] = 0;
                newrow["ES_CURRIS"] = 0;

                dbCmdHelperEdu.fEduSetup_Insert(newrow);
                this.mUser_Clear_EduInfo();

                // Reloading the category's entries brings back the stored row with its key, and
                // moving to the first row loads that entry's detail.
                this.mUser_DataInit_EduSetup(drv);
                this.EduList_TableView.MoveFirstRow();
            }
            catch (Exception err)
            {
                System.Windows.MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Deletes the focused entry after confirmation. ES_SEQ must parse as an int, and DBNull
        /// prints as "" so it fails. The row leaves dtEduGrid only when the helper reports at least
        /// one deleted row.
        /// </summary>
        private void button_EduDel_Del_Click(object sender, RoutedEventArgs e)
        {
            if (EduGridControl.GetFocusedRow() == null)
                return;

            DataRowView drv = (DataRowView)EduGridControl.GetFocusedRow();

            if (System.Windows.MessageBox.Show("삭제하시겠습니까? 삭제하신 교육은 복원 하실수 없습니다." + "\n" + "작업전 백업을 하여주세요", "",
               MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                int es_seq = -1;
                if (!int.TryParse(drv["ES_SEQ"].ToString(), out es_seq))
                {
                    System.Windows.MessageBox.Show("삭제에 실패하였습니다. 새로고침후 다시 시도하여 주세요." + "\n\n" + "교육항목의 유니크 코드가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (dbCmdHelperEdu.fEduSetup_Delete(es_seq) < 1)
                {
                    System.Windows.MessageBox.Show("삭제에 실패하였습니다. 새로고침후 다시 시도하여 주세요." + "\n\n" + "교육항목의 유니크 코드가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    dtEduGrid.Rows.Remove(drv.Row);
                }

            }
            catch (Exception errPk)
            {
                System.Windows.MessageBox.Show("항목삭제에 실패하였습니다." + "\n" + errPk.Message);
            }
        }

        /// <summary>
        /// Saves the detail panel into the focused entry. The name is required, and dates must be
        /// both set or both empty. Start set with end empty asks for the end date; both empty
        /// stores DBNull in both.
        /// </summary>
        private void button_Insert_Click(object sender, RoutedEventArgs e)
        {
            if (EduGridControl.GetFocusedRow() == null)
            { return; }

            if (string.IsNullOrWhiteSpace(this.textEdit_ES_NAME.Text))
            {
                System.Windows.MessageBox.Show("교육명을 입력하여 주세요.");
                this.textEdit_ES_NAME.Focus();
                return;
            }


            if (this.dateEdit_ES_DATE_S.EditValue != null ||
                this.dateEdit_ES_DATE_E.EditValue != null)
            {
                if (this.dateEdit_ES_DATE_S.EditValue == null)
                {
                    System.Windows.MessageBox.Show("교육 시작일을 입력하여 주세요.");
                    this.dateEdit_ES_DATE_S.Focus();
                    return;
                }

                if (this.dateEdit_ES_DATE_E.EditValue == null)
                {
                    System.Windows.MessageBox.Show("교육 종료일을 입력하여 주세요.");
                    this.dateEdit_ES_DATE_E.Focus();
                    return;
                }
            }

            DataRow drv = ((DataRowView)EduGridControl.GetFocusedRow()).Row;


            // BeginEdit lets a failed database update be undone with CancelEdit, so the grid row
            // keeps its previous values.
            drv.BeginEdit();
            drv["ES_NAME"] = this.textEdit_ES_NAME.Text.Trim();

            if (this.dateEdit_ES_DATE_S.EditValue == null)
            {
                drv["ES_DATE_S"] = System.DBNull.Value;
            }
            else
            {
                // DateEdit.DateTime supplies the typed date value for the column.
                drv["ES_DATE_S"] = this.dateEdit_ES_DATE_S.DateTime;
            }

            if (this.dateEdit_ES_DATE_E.EditValue == null)
            {
                drv["ES_DATE_E"] = System.DBNull.Value;
            }
            else
            {
                drv["ES_DATE_E"] = this.dateEdit_ES_DATE_E.DateTime;
            }

            try
            {
                dbCmdHelperEdu.fEduSetup_Update(drv);
                drv.EndEdit();
                MessageBox.Show("설정저장이 완료되었습니다");
            }
            catch (Exception err)
            {
                drv.CancelEdit();
                System.Windows.MessageBox.Show("교인정보를 수정할수 없습니다. 잠시후 다시 시도하여 주세요" + "\n" + "[" + err.Message + "]");
            }


        }

        /// <summary>
        /// Swaps the focused entry's ES_SORT_NO with the neighbour one step away: "up" targets
        /// current + 1 and "dn" current - 1. With 4 entries, sort 4 going up and sort 1 going down
        /// both stop. A sort number of 0 or DBNull also stops the move.
        /// </summary>
        private void buttonMody_EduMove_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            { return; }

            string argName = ((Button)sender).CommandParameter.ToString();

            DevExpress.Xpf.Grid.GridControl gC = EduGridControl;
            DevExpress.Xpf.Grid.TableView tV = EduList_TableView;

            DataView dvTg = dtEduGrid.DefaultView;


            if (gC.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("이동할 항목을 선택하여 주세요");
                return;
            }


            gC.GetFocusedRow();
            DataRow sDrv = (gC.GetFocusedRow() as DataRowView).Row;

            int sCurrent = sDrv["ES_SORT_NO"] as int? ?? 0;
            int moveNum = 0;
            int sTotal = dvTg.Count;

            if (sCurrent == 0 || sCurrent == sTotal + 1)
            { return; }

            switch (argName)
            {
                case "up":
                    moveNum = sCurrent + 1;
                    if (moveNum > sTotal)
                    { return; }
                    break;
                case "dn":
                    moveNum = sCurrent - 1;
                    if (moveNum < 1)
                    { return; }
                    break;
            }

            DataRow tgDrv = null;
            // The neighbour must hold exactly moveNum; a gap in the numbering ends with the
            // message below.
            foreach (DataRowView drv in dvTg)
            {
                if (drv["ES_SORT_NO"] != null && drv["ES_SORT_NO"] != System.DBNull.Value && (int)drv["ES_SORT_NO"] == moveNum)
                {
                    tgDrv = drv.Row;
                    break;
                }
            }

            if (tgDrv == null)
            {
                MessageBox.Show("순서를 변경할수 없습니다.");
                return;
            }

            try
            {
                dbCmdHelperEdu.fEduSetup_SortUpdate(sDrv, tgDrv);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Adds a church member as a leader of the focused entry. A modal search popup fills
        /// inResult, and a member already listed is ignored with no message. After the insert the
        /// leader table is reloaded, the entry's leader is set to the first leader row, and the
        /// stored leader count is updated.
        /// </summary>
        private void btn_Leaders_Add_Click(object sender, RoutedEventArgs e)
        {
            if (EduGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            DataRowView drv = (DataRowView)EduGridControl.GetFocusedRow();

            string ES_SEQ = drv["ES_SEQ"].ToString();

            // The next leader sort number is the largest EL_SORT_NO plus one, or 1 when there are
            // no leaders.
            int curSortNo = 1;
            if (dtLeaders.DefaultView.Count > 0)
            {
                foreach (DataRowView tmpdrv in dtLeaders.DefaultView)
                {
                    if (tmpdrv["EL_SORT_NO"] != null &&
                        tmpdrv["EL_SORT_NO"] != System.DBNull.Value &&
                        (int)tmpdrv["EL_SORT_NO"] >= curSortNo)
                    { curSortNo = (int)tmpdrv["EL_SORT_NO"]; }
                }
                curSortNo++;
            }

            ArrayList inResult = new ArrayList();
            PopChristSearchSingle popUp = new PopChristSearchSingle(this, inResult);

            popUp.Owner = Window.GetWindow(this);
            // The owner window is disabled while the dialog is open and enabled again after
            // ShowDialog returns.
            popUp.Owner.IsEnabled = false;
            popUp.ShowActivated = true;

            popUp.ShowDialog();

            popUp.Owner.IsEnabled = true;

            // An empty result list means no member was picked, so nothing is added.
            if (inResult.Count < 1)
            {
                return;
            }

            // A member whose key matches inResult[0] is already a leader, so the method returns
            // without inserting.
            foreach (var item in dtLeaders.DefaultView)
            {
                if (((DataRowView)item)["EL_CM_SEQ"].ToString() == inResult[0].ToString())
                { return; }
            }


            DataRow newrow = dtLeaders.NewRow();

            newrow["GRID_CHECKED"] = false;
            newrow["EL_UID"] = System.DBNull.Value;
            newrow["EL_REG_DATE"] = System.DBNull.Value;
            newrow["EL_MODY_DATE"] = System.DBNull.Value;

            newrow["EL_SETUP_SEQ"] = ES_SEQ;

            newrow["EL_SORT_NO"] = curSortNo;

            // The popup's list supplies the member key at index 0, name at 1, duty at 2 and phone
            // at 4.
            newrow["EL_CM_SEQ"] = inResult[0];
            newrow["EX_CM_NAME"] = inResult[1];
            newrow["EX_CM_DUTY"] = inResult[2];
            newrow["EX_CM_TEL"] = inResult[4];

            try
            {
                dbCmdHelperEdu.fEduLeader_Insert(newrow);
            }
            catch (Exception err)
            {
                System.Windows.MessageBox.Show("교육자 등록에 실패하였습니다. 다시 시도하여 주세요." + "\n" + err.Message);
                return;
            }

            try
            {
                // The reload gives dtLeaders its stored rows; the first row in table order becomes
                // the entry's leader and its count is written as the third argument of
                // fEduSetup_Update_Cnt.
                mUser_Leader_Select(drv);
                object leaderPk = System.DBNull.Value;
                if (dtLeaders.Rows.Count > 0)
                { leaderPk = dtLeaders.Rows[0]["EL_CM_SEQ"]; }

                dbCmdHelperEdu.fEduSetup_Update_Leader((int)drv["ES_SEQ"], leaderPk);
                dbCmdHelperEdu.fEduSetup_Update_Cnt((int)drv["ES_SEQ"], null, dtLeaders.Rows.Count, null);

                // Only when a leader exists are the entry row's leader key and leader name updated
                // locally.
                if (leaderPk != System.DBNull.Value)
                {
                    drv["ES_LEDAER_SEQ"] = dtLeaders.Rows[0]["EL_CM_SEQ"];
                    drv["EX_LEADER_TEXT"] = dtLeaders.Rows[0]["EX_CM_NAME"];
                }
            }
            catch (Exception err)
            {
                System.Windows.MessageBox.Show("교육자 정보 불러오기에 실패하였습니다. 다시 시도하여 주세요." + "\n" + err.Message);
            }
        }

        /// <summary>
        /// Adds a default curriculum item to the focused entry with the next sort number. It writes
        /// the new count, then reloads the items from the database. ES_SEQ is unboxed as int, so
        /// the entry must already have a stored key.
        /// </summary>
        private void btn_Curri_Add_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            { return; }

            if (EduGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            DataRowView drv = (DataRowView)EduGridControl.GetFocusedRow();

            int ES_SEQ = (int)drv["ES_SEQ"];


            int curSortNo = 1;
            if (dtCurris.DefaultView.Count > 0)
            {
                foreach (DataRowView tmpdrv in dtCurris.DefaultView)
                {
                    if (tmpdrv["EC_SORT_NO"] != null &&
                        tmpdrv["EC_SORT_NO"] != System.DBNull.Value &&
                        (int)tmpdrv["EC_SORT_NO"] >= curSortNo)
                    { curSortNo = (int)tmpdrv["EC_SORT_NO"]; }
                }
                curSortNo++;
            }

            try
            {
                DataRow newrow = dtCurris.NewRow();

                newrow["EC_UID"] = System.DBNull.Value;
                newrow["EC_SETUP_SEQ"] = ES_SEQ;
                newrow["EC_NAME"] = "새 교육과정";
                newrow["EC_MEMO"] = "";
                newrow["EC_SORT_NO"] = curSortNo;
                newrow["EC_LINK_1"] = System.DBNull.Value;
                newrow["EC_LINK_2"] = System.DBNull.Value;

                dbCmdHelperEdu.fEduCurri_Insert(newrow);
                // The table is not reloaded yet, so the count is current rows plus one: 3 items
                // give 4.
                dbCmdHelperEdu.fEduSetup_Update_Cnt(ES_SEQ, dtCurris.Rows.Count + 1, null, null);
                drv["ES_CURRIS"] = dtCurris.Rows.Count + 1;
                mUser_Curri_Select(drv);
                this.curris_TableView.MoveFirstRow();
            }
            catch (Exception err)
            {
                System.Windows.MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Saves curriculum cell edits. A name must be non-blank; a memo is saved trimmed and
        /// without quotes; the checkbox and the other two listed columns are ignored. Unlisted
        /// columns show a message and return without closing the editor.
        /// </summary>
        private void currisList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (sender == null)
            { return; }

            DevExpress.Xpf.Grid.GridControl gC = curris_GridControl;
            DevExpress.Xpf.Grid.TableView tV = (DevExpress.Xpf.Grid.TableView)sender;

            DataRow drv = null;
            try
            {
                drv = ((DataRowView)gC.GetFocusedRow()).Row;

                switch (e.Column.Name)
                {

                    case "grdColumn_Curris_EC_NAME":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("과정명을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            drv["EC_NAME"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelperEdu.fEduCurri_Update(drv, null, e.Value.ToString().Trim().Replace("'", ""), null, null, null, null);
                        break;
                    case "grdColumn_Curris_EC_MEMO":
                        dbCmdHelperEdu.fEduCurri_Update(drv, null, null, e.Value.ToString().Trim().Replace("'", ""), null, null, null);
                        break;
                    case "grdColumn_Checked_Curris":

                        break;
                    case "CodegridColumn_SORT_NO":

                        break;
                    case "CodegridColumn_CD_USED":

                        break;
                    default:
                        System.Windows.MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                }
            }
            catch (Exception err)
            {
                // Puts back the old name or memo when the save throws; the other listed columns
                // have nothing to restore.
                switch (e.Column.Name)
                {

                    case "grdColumn_Curris_EC_NAME":
                        drv["EC_NAME"] = e.OldValue;
                        break;
                    case "grdColumn_Curris_EC_MEMO":
                        drv["EC_MEMO"] = e.OldValue;
                        break;

                    case "grdColumn_Checked_Curris":

                        break;
                    case "CodegridColumn_SORT_NO":

                        break;
                    case "CodegridColumn_CD_USED":

                        break;
                    default:

                        break;
                }
                System.Windows.MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 " + "\n" + "\n" + err.Message);
            }

            // Reached after a saved edit or a caught error, but not after the early returns above.
            tV.CloseEditor();
        }

        /// <summary>
        /// Toggles all curriculum checkboxes. CommitEditing first pushes a pending checkbox edit
        /// into the row. The first row decides: false checks every row and true clears every row. A
        /// blank value in that row stops the toggle.
        /// </summary>
        private void button_grid_Check_Click_Curris(object sender, RoutedEventArgs e)
        {
            this.curris_TableView.CommitEditing();
            this.curris_TableView.CloseEditor();

            if (dtCurris.Rows.Count < 1 ||
            string.IsNullOrWhiteSpace(dtCurris.Rows[0]["GRID_CHECKED"].ToString()))
            { return; }

            bool isCheck = false;
            if ((bool)dtCurris.Rows[0]["GRID_CHECKED"] == false)
            {
                isCheck = true;
            }

            foreach (var row in dtCurris.DefaultView)
            {
                ((DataRowView)row).Row["GRID_CHECKED"] = isCheck;
            }
        }


        /// <summary>
        /// Same toggle for the leader list, decided by the first leader row's GRID_CHECKED.
        /// </summary>
        private void button_grid_Check_Click_leaders(object sender, RoutedEventArgs e)
        {
            this.leaders_TableView.CommitEditing();
            this.leaders_TableView.CloseEditor();

            if (dtLeaders.Rows.Count < 1 ||
            string.IsNullOrWhiteSpace(dtLeaders.Rows[0]["GRID_CHECKED"].ToString()))
            { return; }

            bool isCheck = false;
            if ((bool)dtLeaders.Rows[0]["GRID_CHECKED"] == false)
            {
                isCheck = true;
            }

            foreach (var row in dtLeaders.DefaultView)
            {
                ((DataRowView)row).Row["GRID_CHECKED"] = isCheck;
            }
        }


        /// <summary>
        /// Deletes every checked leader of the focused entry after confirmation. The EL_UID keys go
        /// to the helper in one list, the rows are removed locally, and the remaining count is
        /// stored on the entry.
        /// </summary>
        private void btn_Leaders_Del_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            { return; }

            if (EduGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            DataRowView drv = (DataRowView)EduGridControl.GetFocusedRow();

            int ES_SEQ = (int)drv["ES_SEQ"];

            List<DataRowView> lists = new List<DataRowView>();

            foreach (DataRowView mDrv in dtLeaders.DefaultView)
            {
                // Only rows with an explicit true in GRID_CHECKED are collected; DBNull and false
                // are skipped.
                if (mDrv["GRID_CHECKED"] != null &&
                mDrv["GRID_CHECKED"] != System.DBNull.Value &&
                (bool)mDrv["GRID_CHECKED"])
                {
                    lists.Add(mDrv);
                }
            }

            if (lists.Count < 1)
            {
                return;
            }

            if (MessageBox.Show("삭제하시겠습니까? 항목은 복원 하실수 없습니다." + "\n" + "작업전 백업을 하여주세요", "",
               MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            { return; }

            try
            {
                List<string> listStr = new List<string>();

                foreach (DataRowView str_drv in lists)
                {
                    listStr.Add(str_drv["EL_UID"].ToString());
                }
                dbCmdHelperEdu.fEduLeader_Delete(listStr);

                // The collected list, not the view, is iterated, so removing rows from the table
                // does not disturb the loop.
                foreach (DataRowView itemDrv in lists)
                {
                    dtLeaders.Rows.Remove(itemDrv.Row);
                }

                // The count goes in the third argument slot, the same slot the leader insert uses.
                dbCmdHelperEdu.fEduSetup_Update_Cnt(ES_SEQ, null, dtLeaders.Rows.Count, null);
                drv["ES_LEADERS"] = dtLeaders.Rows.Count;

            }
            catch (Exception errPk)
            {
                System.Windows.MessageBox.Show("항목삭제에 실패하였습니다." + "\n" + errPk.Message);
            }

        }

        /// <summary>
        /// Deletes every checked curriculum item after confirmation, by EC_UID, then removes the
        /// rows locally and stores the remaining count in the entry's first count slot.
        /// </summary>
        private void btn_Curri_Del_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            { return; }

            if (EduGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("교육을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            DataRowView drv = (DataRowView)EduGridControl.GetFocusedRow();

            int ES_SEQ = (int)drv["ES_SEQ"];

            List<DataRowView> lists = new List<DataRowView>();

            foreach (DataRowView mDrv in dtCurris.DefaultView)
            {
                if (mDrv["GRID_CHECKED"] != null &&
                mDrv["GRID_CHECKED"] != System.DBNull.Value &&
                (bool)mDrv["GRID_CHECKED"])
                {
                    lists.Add(mDrv);
                }
            }

            if (lists.Count < 1)
            {
                return;
            }

            if (MessageBox.Show("삭제하시겠습니까? 항목은 복원 하실수 없습니다." + "\n" + "작업전 백업을 하여주세요", "",
               MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            { return; }

            try
            {
                List<string> listStr = new List<string>();

                foreach (DataRowView str_drv in lists)
                {
                    listStr.Add(str_drv["EC_UID"].ToString());
                }
                dbCmdHelperEdu.fEduCurri_Delete(listStr);

                foreach (DataRowView itemDrv in lists)
                {
                    dtCurris.Rows.Remove(itemDrv.Row);
                }

                // The count goes in the second argument slot, the same slot btn_Curri_Add_Click
                // uses.
                dbCmdHelperEdu.fEduSetup_Update_Cnt(ES_SEQ, dtCurris.Rows.Count, null, null);
                drv["ES_CURRIS"] = dtCurris.Rows.Count;

            }
            catch (Exception errPk)
            {
                System.Windows.MessageBox.Show("항목삭제에 실패하였습니다." + "\n" + errPk.Message);
            }

        }

        private void EduList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        #region 다시읽기
        /// <summary>
        /// Reloads the whole screen by running m_Initialize_Class again, with the control disabled
        /// during the reload.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                this.IsEnabled = false;

                // The queued empty delegate runs only after this method returns, so the reload
                // itself runs synchronously between the two IsEnabled assignments.
                this.Dispatcher.BeginInvoke(new ThreadStart(() => { return; }), DispatcherPriority.ApplicationIdle);

                this.m_Initialize_Class();
            }
            catch (Exception oE)
            {
                throw oE;
            }
            finally
            {
                // Runs on success or failure, so the control is always enabled again.
                this.IsEnabled = true;
            }

        }
        #endregion
    }
}
