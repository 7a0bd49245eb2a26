/*
 * Edits a tree of codes up to three levels deep. The codes live in the CHRIST_CODE table, grouped
 * under define rows of CHRIST_CODE_DEFINE, and both tables are loaded into one DsUCMS dataset
 * through the shared App.dbCmdHelper. mUser_SelectAccType chooses the define rows for a tag, and
 * mUser_DataInit_FastAccount shows their depth-1 codes in the left grid. Focusing a row there
 * looks up its define row into dvTmpDefineList and fills the right grid with that row's children
 * through dvGrid2. The insert, delete, reorder and cell-edit handlers check these shared fields
 * and send changes through dbCmdHelper, so they only act after a tag has been selected and a row
 * focused.
 */
using ChurchManager.Library;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// CodeConfigPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CodeConfigPage : UserControl
    {
        /// <summary>
        /// Builds the XAML control tree, then loads both code tables; the grids stay unbound until
        /// mUser_SelectAccType runs.
        /// </summary>
        public CodeConfigPage()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        #region Definitions

        /// <summary>
        /// Replaced by a new instance on every m_Initialize_Class call, so any DataView built over
        /// the earlier instance keeps pointing at the old tables until it is rebuilt.
        /// </summary>
        private DsUCMS dsCmsSys ;

        /// <summary>
        /// Copied from App.dbCmdHelper in m_Initialize_Class; some handlers below call
        /// App.dbCmdHelper directly instead of this field.
        /// </summary>
        DbCmdHelper dbCmdHelper;

        /// <summary>
        /// Left-grid view over CHRIST_CODE. mUser_DataInit_FastAccount builds it with only the
        /// depth-1 codes of every current define row, while mUser_tableView_define_selected and
        /// Finance_GridTree_init build it with all codes of one define. The insert method reads it
        /// for depth-1 sort numbers, and the cell-edit handlers search it for parent names.
        /// </summary>
        private DataView dvGrid;
        /// <summary>
        /// Children of the row focused in the left grid, rebuilt on each focus change and null
        /// while no row is focused; bound to the right grid and read for depth 2 and 3 sort
        /// numbers.
        /// </summary>
        private DataView dvGrid2;
        /// <summary>
        /// Define rows chosen by the current tag; their CDD_SEQ values form the filter of dvGrid in
        /// mUser_DataInit_FastAccount.
        /// </summary>
        private DataView dvCodeDfFinance;

        /// <summary>
        /// Define row of the focused code, found through its CD_CDD_FK. It is cleared at the start
        /// of every left-grid focus change, so it is null whenever no row is focused or no define
        /// row matches. The insert method and Finance_GridTree_init refuse to run while it is null.
        /// </summary>
        private DataRowView dvTmpDefineList;
        /// <summary>
        /// Tag last passed to mUser_SelectAccType, replayed by the refresh button after the reload.
        /// </summary>
        private string lastAccType;

        #endregion

        #region 초기화
        /// <summary>
        /// Creates a fresh dataset, fills CHRIST_CODE and CHRIST_CODE_DEFINE through
        /// mChristCode_Fill and sets dvCodeDfFinance to the default define filter. If the fill
        /// fails, it shows the error and returns early, leaving dvCodeDfFinance and dvTmpDefineList
        /// as they were.
        /// </summary>
        private void m_Initialize_Class()
        {
            dsCmsSys = new DsUCMS();
            dbCmdHelper = App.dbCmdHelper;
            dsCmsSys.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();

            try
            {
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
            }
            catch (Exception fillError)
            {
                MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + fillError.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Uses the same CDD_TYPE = -1 filter as the default branch of mUser_SelectAccType; it
            // is replaced once a tag is selected.
            dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = -1 "), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            // Cleared because it belonged to a view over the discarded dataset; the next left-grid
            // focus change sets it again.
            dvTmpDefineList = null;
        }



        /// <summary>
        /// Rebuilds dvGrid with every code of any depth under the define in dvTmpDefineList, sorted
        /// by CD_SORT_NO, and fills in missing depths. It does not bind dvGrid to a grid, so the
        /// caller must set ItemsSource. A null dvTmpDefineList stops it with an error message.
        /// </summary>
        private void Finance_GridTree_init()
        {
            if (dvTmpDefineList == null)
            {
                MessageBox.Show("사용할수 없는 항목입니다.", "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Drops selection and focus from the left grid before dvGrid is replaced, so no
            // focused row still refers to the old view.
            if (CodegridControl.GetFocusedRow() != null)
            {
                CodegridControl.UnselectAll();
                CodegridControl.View.FocusedRowHandle = DevExpress.Xpf.Grid.GridControl.InvalidRowHandle;
            }
            dvGrid = new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format("CD_CDD_FK={0}", dvTmpDefineList["CDD_SEQ"].ToString()), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            foreach (DataRowView tmpCodefrVew in dvGrid)
            {
                // A depth that is null, DBNull or only whitespace counts as missing.
                if (tmpCodefrVew.Row["CD_TREE_DEPTH"] == null || tmpCodefrVew.Row["CD_TREE_DEPTH"] == System.DBNull.Value || string.IsNullOrWhiteSpace(tmpCodefrVew["CD_TREE_DEPTH"].ToString().Trim()) == true)
                   
                {
                    // A missing depth becomes 1, so the row is handled as a top-level code. The
                    // write changes the in-memory DataRow only and marks it modified; nothing is
                    // sent to the database here.
                    tmpCodefrVew.Row["CD_TREE_DEPTH"] = 1;
                }
            }
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
           
        }

        /// <summary>
        /// Builds dvGrid from the depth-1 codes of every define row in dvCodeDfFinance and binds it
        /// to the left grid. With no define rows it shows an error and returns, leaving the grid
        /// unbound, which is how mUser_SelectAccType leaves it.
        /// </summary>
        private void mUser_DataInit_FastAccount()
        {
            if (dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
            {
                MessageBox.Show("E:220 \n분류정의 데이터를 확인하세요.", "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);

                return;
            }
            StringBuilder defineBuilder = new StringBuilder();
            // Joins one equality test per define row with OR. For define rows with CDD_SEQ 5 and 7
            // the text becomes " CD_CDD_FK = 5  OR  CD_CDD_FK = 7 ". It is wrapped in parentheses
            // below so the AND applies to the whole group.
            foreach (DataRowView tmpDefineView in dvCodeDfFinance)
            {
                if (defineBuilder.Length > 0)
                {
                    defineBuilder.Append(" OR ");
                }
                defineBuilder.Append(string.Format(" CD_CDD_FK = {0} ", tmpDefineView["CDD_SEQ"].ToString()));
            }

            // Only depth-1 codes appear on the left; deeper codes are reached through the right
            // grid as children of the focused row.
            dvGrid = new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format("( {0} ) AND CD_TREE_DEPTH=1 ", defineBuilder.ToString()), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);

            CodegridControl.ItemsSource = dvGrid;
        }

        #endregion

        #region Data 컨트로

        /// <summary>
        /// Keeps the right grid and dvTmpDefineList in step with the left grid's focused row. It
        /// looks up the focused code's define row, binds the right grid to that code's children and
        /// switches the two panel pairs by the define row's CCD_USE_D1 and CCD_USE_D2 values.
        /// </summary>
        private void CodeList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (sender == null)
                return;
            // Both fields are cleared first, so when focus leaves all rows neither keeps the
            // previous row's define or children.
            dvTmpDefineList = null;
            dvGrid2 = null;
            if (e.NewRow == null)
                return;
            DataRowView focusedView = (DataRowView)e.NewRow;

            // Matches the define row whose CDD_SEQ equals the focused code's CD_CDD_FK; if several
            // match, the first in CDD_SORT_NO order is used.
            DataView defineDataView = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"],
               string.Format(" CDD_SEQ = {0} ",
               focusedView["CD_CDD_FK"].ToString()),
               "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

            if (defineDataView.Count > 0)
                dvTmpDefineList = defineDataView[0];

            // Children are the rows whose CD_PARENT_CD_SEQ equals the focused CD_SEQ. For a
            // focused code with CD_SEQ 12, every current row whose CD_PARENT_CD_SEQ is 12 appears
            // on the right, in CD_SORT_NO order.
            dvGrid2 = new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format(" CD_PARENT_CD_SEQ = {0} ", focusedView["CD_SEQ"])
                , "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            CodegridControl2.ItemsSource = dvGrid2;
            CodeList_TableView2.MoveFirstRow();
            // The enabled panel of each pair is shown only when the flag's text is exactly "1";
            // any other value, including an empty one, shows the disabled panel.
            if (dvTmpDefineList["CCD_USE_D1"].ToString() == "1")
            {
                grid_1_disable.Visibility = Visibility.Collapsed;
                grid_1_enable.Visibility = Visibility.Visible;
            }
            else
            {
                grid_1_disable.Visibility = Visibility.Visible;
                grid_1_enable.Visibility = Visibility.Collapsed;
            }
            if (dvTmpDefineList["CCD_USE_D2"].ToString() == "1")
            {
                grid_2_disable.Visibility = Visibility.Collapsed;
                grid_2_enable.Visibility = Visibility.Visible;
            }
            else
            {
                grid_2_disable.Visibility = Visibility.Visible;
                grid_2_enable.Visibility = Visibility.Collapsed;
            }

        }

        private void CodeList_TableView2_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
        }
        #endregion

        #region Data 초기화
        /// <summary>
        /// Inserts a new code at depth argDepth with the text argAccount. The parent is always the
        /// row focused in the left grid; depths 2 and 3 need it, and depth 1 does not link to it.
        /// After the insert the code table is reloaded and focus returns to the parent by CD_SEQ.
        /// Missing text, no define row or no usable parent each stop with a message before anything
        /// is written.
        /// </summary>
        private void mUser_FinaceCode_Insert(int argDepth, string argAccount)
        {
            if( string.IsNullOrWhiteSpace(argAccount) == true)
            {
                MessageBox.Show(  "계정을 입력하여 주세요.","",MessageBoxButton.OK,MessageBoxImage.Information);
                return;
            }
            // dvTmpDefineList supplies CD_CDD_FK for the new row and, at depth 1, the parent code
            // text.
            if(dvTmpDefineList == null || string.IsNullOrWhiteSpace(dvTmpDefineList["CDD_SEQ"].ToString())==true)
            {
                MessageBox.Show("분류를 선택하여 주세요.","",MessageBoxButton.OK,MessageBoxImage.Information);
                return;
            }

            DataRowView parentDv = (DataRowView) CodegridControl.GetFocusedRow();
            // A depth-1 row is always created as used; deeper rows copy the parent's CD_USED,
            // falling back to true when it is empty.
            object viewUsed = true;

            if (argDepth > 1)
            {
                if (parentDv == null)
                {
                    MessageBox.Show("상위 계정을 선택하여 주세요.","",MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // A parent without a CD_SEQ has no key to link the new row to, so the insert stops
                // here.
                if (parentDv["CD_SEQ"] == null || parentDv["CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(parentDv["CD_SEQ"].ToString())==true)
                {
                    MessageBox.Show( "계정을 만들수 없습니다.  부모코드 정보가 없습니다." ,"",MessageBoxButton.OK,MessageBoxImage.Information);
                    return;
                }

                if (parentDv["CD_USED"] == null || parentDv["CD_USED"] == DBNull.Value || string.IsNullOrWhiteSpace(parentDv["CD_USED"].ToString()) == true)
                {
                    viewUsed = true;
                }
                else
                {
                    viewUsed = parentDv["CD_USED"];
                }
            }

            // NewRow only creates a row with the table's schema. The row is not added to
            // CHRIST_CODE here; it is handed to the insert helper, and the reload below brings the
            // stored row back.
            DataRow tmpRow = dsCmsSys.Tables["CHRIST_CODE"].NewRow();
            // CD_SEQ and both timestamps start as DBNull; the values the table later shows come
            // from the reload.
            tmpRow["CD_SEQ"] = System.DBNull.Value;
            // Apostrophes are removed from the text, so "Youth's Fund" is stored as "Youths Fund";
            // the edit handlers strip them the same way.
            tmpRow["CD_TEXT"] = argAccount.Replace("'","");
            tmpRow["CD_VALUE"] = System.DBNull.Value;
            tmpRow["CD_CODE"] = System.DBNull.Value;
            tmpRow["CD_CDD_FK"] = dvTmpDefineList["CDD_SEQ"];
            tmpRow["CD_TREE_DEPTH"] = argDepth;
            tmpRow["CD_USED"] = viewUsed;
            tmpRow["CD_DELETED"] = false;
            tmpRow["CD_REG_TIMESTAMP"] = System.DBNull.Value;
            tmpRow["CD_MODY_TIMESTAMP"] = System.DBNull.Value;



            // CD_D1 and CD_D2 record the ancestors of the new row. If the focused parent has
            // CD_SEQ 12 and CD_PARENT_CD_SEQ 4, a new depth-3 row gets CD_D1 = 4 and CD_D2 = 12. A
            // new depth-2 row under a parent with CD_SEQ 4 gets CD_D1 = 4.
            if (argDepth == 3)
            {
                tmpRow["CD_D3"] = System.DBNull.Value;
                tmpRow["CD_D2"] = parentDv["CD_SEQ"];
                tmpRow["CD_D1"] = parentDv["CD_PARENT_CD_SEQ"];
            }
            else if (argDepth == 2)
            {
                tmpRow["CD_D3"] = System.DBNull.Value;
                tmpRow["CD_D2"] = System.DBNull.Value;
                tmpRow["CD_D1"] = parentDv["CD_SEQ"];

            }
            else
            {
                tmpRow["CD_D3"] = System.DBNull.Value;
                tmpRow["CD_D2"] = System.DBNull.Value;
                tmpRow["CD_D1"] = System.DBNull.Value;
                tmpRow["CD_CODE"] = System.DBNull.Value;
            }

            string acctype = "";
            string strPcode = "";
            // Chooses the type text F1, F2 or F3 and the parent code passed to mChristCode_Insert:
            // the define row's CDD_CODE for depth 1, otherwise the parent's CD_CODE. The shown
            // callers pass only depths 1, 2 or 3; any other depth throws here, before the try
            // block, so the exception leaves this method.
            switch (argDepth)
            {
                case 1:
                    tmpRow["CD_PARENT_CD_SEQ"] = System.DBNull.Value;
                    strPcode = dvTmpDefineList["CDD_CODE"].ToString();
                    acctype = "F1";
                    break;
                case 2:
                    acctype = "F2";
                    tmpRow["CD_PARENT_CD_SEQ"] = parentDv["CD_SEQ"];
                    strPcode = parentDv["CD_CODE"].ToString();
                    break;
                case 3:
                    acctype = "F3";
                    tmpRow["CD_PARENT_CD_SEQ"] = parentDv["CD_SEQ"];
                    strPcode = parentDv["CD_CODE"].ToString();
                    break;
                default:
                    throw new Exception("입력할수 있는 관항목의 깊이를 벗어났습니다. . [ERROR]");

            }



            // Sort numbers that are DBNull or do not parse as integers are skipped. When no
            // sibling has a usable number, rowMaxNo stays 0 and the new row gets 1.
            int rowMaxNo = 0;
            if (argDepth == 2 || argDepth == 3)
            {
                // Depth 2 and 3 siblings come from the child view of the focused parent; depth 1
                // siblings from the left-hand view.
                foreach(DataRowView tmpDv in dvGrid2)
                {
                    if (tmpDv["CD_SORT_NO"] != null && tmpDv["CD_SORT_NO"] != DBNull.Value)
                    {
                        int tmp = 1;
                        if (int.TryParse(tmpDv["CD_SORT_NO"].ToString(), out tmp))
                        {
                            if (tmp > rowMaxNo)
                                rowMaxNo = tmp;
                        }
                    }
                }
            }
            else if (argDepth == 1)
            {
                foreach (DataRowView tmpDv in dvGrid)
                {
                    if (tmpDv["CD_SORT_NO"] != null && tmpDv["CD_SORT_NO"] != DBNull.Value)
                    {
                        int tmp = 1;
                        if (int.TryParse(tmpDv["CD_SORT_NO"].ToString(), out tmp))
                        {
                            if (tmp > rowMaxNo)
                                rowMaxNo = tmp;
                        }
                    }
                }
            }
           

            // New rows go to the end: with sibling sort numbers 1, 2 and 4 the new row gets 5.
            tmpRow["CD_SORT_NO"] = (rowMaxNo + 1);
            try
            {
                dbCmdHelper.mChristCode_Insert(tmpRow, acctype, strPcode);
                // The parent's CD_SEQ is saved as a string before the Clear below, which removes
                // the row that parentDv wraps from the table.
                string focussCdSeq = null;
                if (parentDv != null && string.IsNullOrWhiteSpace(parentDv["CD_SEQ"].ToString()) == false)
                {
                    focussCdSeq = parentDv["CD_SEQ"].ToString();
                }

                // The table is cleared and refilled in place rather than replaced; dsCmsSys stays
                // the same object, so dvGrid and dvGrid2, which are live views over this table,
                // follow the new contents without being rebuilt.
                dsCmsSys.Tables["CHRIST_CODE"].Clear();
                dbCmdHelper.mChristCodeData_Fill(dsCmsSys, false);

                if (string.IsNullOrWhiteSpace(focussCdSeq) == false)
                {
                       

                    // Focus is first moved to the invalid handle, then each visible row is checked
                    // for the saved CD_SEQ. Group rows carry no data and are skipped, and the
                    // first match becomes the focused and selected row.
                    CodegridControl.View.MoveFocusedRow(DevExpress.Xpf.Grid.GridControl.InvalidRowHandle);
                    int strCnt = ((DataView)CodegridControl.ItemsSource).Count;
                    for (int i = 0; i < strCnt; i++)
                    {
                        int rowHandle = CodegridControl.GetRowHandleByVisibleIndex(i);
                        if (CodegridControl.IsGroupRowHandle(rowHandle))
                        {
                            continue;
                        }
                        object getCDSeq = CodegridControl.GetCellValue(rowHandle, "CD_SEQ");

                        if (getCDSeq != null && getCDSeq != DBNull.Value && string.IsNullOrWhiteSpace(getCDSeq.ToString()) == false)
                        {
                            string storeCode = getCDSeq.ToString();

                            if (string.IsNullOrWhiteSpace(storeCode) == false && storeCode == focussCdSeq)
                            {
                                CodegridControl.View.MoveFocusedRow(rowHandle);
                                CodegridControl.SelectedItem = CodegridControl.GetFocusedRow();
                                break;

                            }
                        }
                    }
 
                }
            }
            catch (Exception tmpEx)
            {
                // Any failure in the insert, the reload or the refocusing is shown as a message
                // and not rethrown.
                MessageBox.Show(tmpEx.Message);
            }
        }

        /// <summary>
        /// Adds a top-level code under the current define with placeholder text that the user then
        /// renames in the grid.
        /// </summary>
        private void button_FAccount_Click(object sender, RoutedEventArgs e)
        {
            string getAccount = "새 대분류";
            mUser_FinaceCode_Insert(1, getAccount);
        }
        /// <summary>
        /// Adds a depth-2 code under the row focused in the left grid.
        /// </summary>
        private void button_FAccount2_Click(object sender, RoutedEventArgs e)
        {
            string getAccount = "새 분류";
            mUser_FinaceCode_Insert(2, getAccount);
      }

        private void buttonModyMovUp2_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Decides, before editing starts, whether a cell may be edited. The grid is chosen by
        /// which table view raised the event. Editing is cancelled when there is no current row or
        /// its CD_SYSTEM is true; a DBNull CD_SYSTEM becomes null through the as-cast, so such rows
        /// stay editable.
        /// </summary>
        private void CodeList_TableView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {

            DevExpress.Xpf.Grid.GridControl tmpEditGrid = sender == CodeList_TableView2 ? CodegridControl2 : CodegridControl;
            DataRowView getDefineView = tmpEditGrid.CurrentItem as DataRowView;
        

            if (getDefineView == null)
            {
                e.Cancel = true;
                return;
            }
            if ((getDefineView["CD_SYSTEM"] as bool?) == true)
            {
                e.Cancel = true;
                MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
      
        }



        /// <summary>
        /// Handles value changes raised with tree-list event arguments, always against the left
        /// grid's focused row. Rows with CD_SYSTEM true may only have their text changed. Each
        /// known column sends only its own new value to mChristCode_Update, and blank input
        /// restores the old value and stops. Any exception restores the old value for the columns
        /// listed in the catch and shows the error.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            // The editor is closed first so the grid commits the edit before the row is read.
            CodeList_TableView.CloseEditor();

            DataRow getFocusDv = null;
            try
            {
                getFocusDv = ((DataRowView)CodegridControl.GetFocusedRow()).Row;
                if ((getFocusDv["CD_SYSTEM"] as bool?) == true)
                {
                    if (e.Column.Name != "CodegridColumn_Text")
                    {
                        CodeList_TableView.CancelRowEdit();
                        e.Handled = true;
                        MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                string columnName = e.Column.Name;

                switch (columnName)
                {
                    case "CodegridColumn_Text":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            getFocusDv["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        // The define row's CDD_SEQ selects the ImportType passed along with the
                        // new name: "18" gives Offering, "28" gives Income, "20" gives Expense,
                        // and any other value passes null.
                        ImportType? tmpCateIncomeOffetring1 = null;
                        string DEFINE_SEQ = dvTmpDefineList["CDD_SEQ"].ToString();
                        switch (DEFINE_SEQ)
                        {
                            case "18":
                              tmpCateIncomeOffetring1 = ImportType.Offering;
                                break;
                            case "28":
                                tmpCateIncomeOffetring1 = ImportType.Income;
                                break;
                            case "20":
                                tmpCateIncomeOffetring1 = ImportType.Expense;
                                break;
                            default:
                               
                                tmpCateIncomeOffetring1 = null;
                                break;
                        }

                        string strDptName = null;
                        string strAccName = null;
                        string strd1ParentKey = null;

                        // For a depth-3 row, the depth-2 parent is looked up in dvGrid for its
                        // name, then that parent's own depth-1 parent. For a depth-2 row only the
                        // depth-1 parent is looked up. Names that are not found stay null.
                        if (getFocusDv["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView r in dvGrid)
                            {
                                if (getFocusDv["CD_PARENT_CD_SEQ"].ToString() == r["CD_SEQ"].ToString() && r["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    strAccName = r["CD_TEXT"].ToString();
                                    strd1ParentKey = r["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }
                            }
                            foreach (DataRowView r in dvGrid)
                            {
                                if (strd1ParentKey == r["CD_SEQ"].ToString() && r["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    strDptName = r["CD_TEXT"].ToString();
                                    break;
                                }
                            }


                        }
                        if (getFocusDv["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView r in dvGrid)
                            {
                                if (getFocusDv["CD_PARENT_CD_SEQ"].ToString() == r["CD_SEQ"].ToString() && r["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    strDptName = r["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }


                        // Casting CD_SEQ through int? throws InvalidOperationException when the
                        // value is DBNull or not an int, and the catch below handles it. The
                        // trimmed, apostrophe-free text is sent together with the old text and the
                        // parent names.
                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), null, null,
                                e.Value.ToString().Trim().Replace("'", ""), null, null, null, tmpCateIncomeOffetring1, e.OldValue.ToString(), strDptName, strAccName);

                        break;
                    case "CodegridColumn_SORT_NO":
                        //정렬
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            getFocusDv["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        // int.Parse throws a FormatException for text such as "3a", and the catch
                        // then puts the old CD_SORT_NO back.
                        int? sort = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), null, null, null, null, sort, null);                     

                        break;
                    case "CodegridColumn_Code":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            getFocusDv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), e.Value.ToString().Trim().Replace("'", ""), null, null, null,null,null);                                 

                        break;
                    case "CodegridColumn_CD_USED":
                        // bool.Parse accepts the check value's text, "True" or "False" in any
                        // letter case.
                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), null, null, null, null, null, bool.Parse(e.Value.ToString()));                
                        break;
                    default:
                        MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        break;

                }
            }

            catch (Exception uiException)
            {
                // Restores e.OldValue into the data column that matches the edited grid column's
                // name, for the names listed; the failure message is shown in every case.
                switch (e.Column.Name)
                {
                    case "gridColumn_IN_DATE":
                        getFocusDv["FI_IN_DATE"] = e.OldValue;
                        break;
                    case "gridColumn_PAY_TYPE":
                        getFocusDv["FI_PAY_TYPE"] = e.OldValue;
                        break;
                    case "gridColumn_COMM_GIFTER":
                        getFocusDv["FI_COMM_GIFTER"] = e.OldValue;
                        break;
                    case "gridColumn_ACCOUNT":
                        getFocusDv["FI_ACCOUNT_NAME"] = e.OldValue;
                        break;
                    case "CodegridColumn_SORT_NO":
                        getFocusDv["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "gridColumn_WORSHIP_SEQ":
                        getFocusDv["FI_WORSHIP_NAME"] = e.OldValue;
                        break;
                    case "CodegridColumn_CD_USED":
                        getFocusDv["CD_USED"] = e.OldValue;
                        break;
                    case "gridColumn_COMMENT":
                        getFocusDv["FI_COMMENT"] = e.OldValue;
                        break;

                }

                MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + uiException.Message);

            }
        
        }

        /// <summary>
        /// Deletes the focused code of the left grid for CommandParameter "d1", or of the right
        /// grid for "d2". The checks run in order and each stops with a message: a focused row
        /// exists, it is not CD_SYSTEM, it has a CD_SEQ and its define allows deletes, its own
        /// CD_CAN_DELETE is true, it has no children, mChristCode_IsUsed_Finacne_Count does not
        /// count it as used, and the user answers Yes.
        /// </summary>
        private void button_Account_Del_Click(object sender, RoutedEventArgs e)
        {
            //항목만 삭제 안됨. 하부항목이 부터 삭제
            string BtnValue = ((Button)sender).CommandParameter.ToString();
            DevExpress.Xpf.Grid.GridControl tmpCodeGrid = null;
            DevExpress.Xpf.Grid.TableView tmpCodeTableView = null;
            if (BtnValue == "d1")
            {
                tmpCodeGrid = CodegridControl;
                tmpCodeTableView = CodeList_TableView;
            }
            else if (BtnValue == "d2")
            {
                tmpCodeGrid = CodegridControl2;
                tmpCodeTableView = CodeList_TableView2;
            }

            if (tmpCodeGrid.GetFocusedRow() == null)
            {
                MessageBox.Show("삭제하실 분류를 선택하여 주세요","",MessageBoxButton.OK,MessageBoxImage.Information);
                return;
            }

            DataRowView focussView = (DataRowView)tmpCodeGrid.GetFocusedRow();

            if (focussView == null || focussView.DataView == null || focussView.DataView.Count == 0)
            {
                MessageBox.Show("삭제할 계정이 선택되어 있지 않습니다. 삭제할 계정을 선택하여 주세요","",MessageBoxButton.OK,MessageBoxImage.Information);
                return;
            }

            // CD_SYSTEM rows are refused before any database check, and CancelRowEdit drops any
            // pending grid edit on that row.
            if ((focussView["CD_SYSTEM"] as bool?) == true)
            {
                tmpCodeTableView.CancelRowEdit();
                e.Handled = true;
                MessageBox.Show("사용자가 추가한 계정이 아니므로 삭제하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // CCD_CAN_DELETE comes from the define row, while the next check reads CD_CAN_DELETE
            // from the code row itself; both must allow the delete.
            if (string.IsNullOrEmpty(focussView["CD_SEQ"].ToString()) || (bool)dvTmpDefineList["CCD_CAN_DELETE"] == false)
            {
                MessageBox.Show("삭제할수 없는 계정 입니다.");
                return;
            }
            if (bool.Parse(focussView["CD_CAN_DELETE"].ToString()) == false)
            {
                MessageBox.Show("해당 계정은 삭제 불가능한 계정그룹입니다.\n계정 명칭 변경만 가능합니다.");
                return;
            }
            int cdSeq = int.Parse(focussView["CD_SEQ"].ToString());

            // Children are searched in the whole table rather than the visible view, so a hidden
            // child still blocks the delete. A code with CD_SEQ 12 cannot be deleted while any
            // current row has CD_PARENT_CD_SEQ 12.
            DataView tmpDvSub = new DataView(focussView.Row.Table, string.Format("CD_PARENT_CD_SEQ = {0}", focussView["CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);
            if (tmpDvSub != null && tmpDvSub.Count > 0)
            {
                MessageBox.Show("하위 계정을 삭제하신 후 진행하여 주세요.");
                return;
            }

            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(focussView["CD_SEQ"].ToString())) == true)
            {
                MessageBox.Show("사용중인 계정은 삭제 하실수 없습니다.");
                return;
            }
            if (MessageBox.Show("삭제하시겠습니까? 삭제하신 항목은 복원 하실수 없습니다." + "\n그래도 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;
           
            try
            {

                // The define row's CCD_CAN_PDELETE value is passed to the helper. A return value
                // below 1 counts as a failed delete and leaves the local row in place.
                int iT = App.dbCmdHelper.mChristCode_Delete(dsCmsSys.Tables["CHRIST_CODE"], cdSeq, (bool)dvTmpDefineList["CCD_CAN_PDELETE"]);
                if (iT < 1)
                {
                    MessageBox.Show("항목삭제에 실패하였습니다.");
                }
                else
                {
                    // Delete marks the row as deleted, and views built with
                    // DataViewRowState.CurrentRows drop it, so it leaves the grid without a
                    // reload.
                    focussView.Row.Delete();
                }
            }
            catch (Exception uiExc)
            {
                MessageBox.Show("항목삭제에 실패하였습니다.\n" + uiExc.Message);
            }
        }

        /// <summary>
        /// Adds a child one level below the row focused in the left grid. The focused row must have
        /// a CD_SEQ and must not be counted as used. A blank depth counts as 1. Depth 1 inserts at
        /// depth 2 and depth 2 at depth 3, while a deeper row returns without a message.
        /// </summary>
        private void button_Account_Add_Click(object sender, RoutedEventArgs e)
        {
            //계정 하부 코드 생성

            if (CodegridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("하위로 추가할 '항목'을 선택하여 주세요.","",MessageBoxButton.OK,MessageBoxImage.Warning);
                return;
            }

            DataRowView tmpDrv = (DataRowView)CodegridControl.GetFocusedRow();

            if (string.IsNullOrWhiteSpace(tmpDrv["CD_SEQ"].ToString()))
            {
                MessageBox.Show("하위로 추가할 데이터가 부족합니다.","",MessageBoxButton.OK,MessageBoxImage.Warning);
                return;
            }
            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(tmpDrv["CD_SEQ"].ToString())) == true)
            {
                MessageBox.Show("사용중인 계정은 하위계정을  만드실수 없습니다.");
                return;
            }

            int depth = 1;

            if (string.IsNullOrWhiteSpace(tmpDrv["CD_TREE_DEPTH"].ToString().Trim()))
                depth = 1;
            else
                depth = int.Parse(tmpDrv["CD_TREE_DEPTH"].ToString());

            // accountType holds the placeholder text used as the new row's name; it is not the F1
            // to F3 type text that the insert method chooses.
            string accountType = null;
            switch (depth)
            {
                case 1:
                    accountType = "항목 입력";
                    break;
                case 2:
                    accountType = "세목 입력";
                    break;
                default:
                    return;


            }
            depth += 1;
            mUser_FinaceCode_Insert(depth, accountType);


        }

        /// <summary>
        /// Makes the given define row current. It enables the delete and move buttons from the
        /// CCD_CAN_DELETE and CCD_CAN_SORT_DATA flags and binds the left grid to every code of that
        /// define, of any depth. It does nothing when no define rows are loaded, and a null
        /// argument leaves dvTmpDefineList null and the grid unchanged. Errors, such as a flag that
        /// is DBNull and so cannot be cast to bool, are shown as a message.
        /// </summary>
        private void mUser_tableView_define_selected(DataRowView focusedRow)
        {
            if (dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
                return;
            dvTmpDefineList = focusedRow;

            if (dvTmpDefineList == null)
                return;

            try
            {
                buttonModyDel.IsEnabled = (bool)dvTmpDefineList["CCD_CAN_DELETE"];
      
                buttonModyMovUp.IsEnabled = (bool)dvTmpDefineList["CCD_CAN_SORT_DATA"];

                buttonModyMovDown.IsEnabled = (bool)dvTmpDefineList["CCD_CAN_SORT_DATA"];

                dvGrid = new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format("CD_CDD_FK={0}", dvTmpDefineList["CDD_SEQ"].ToString()), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);

                CodegridControl.ItemsSource = dvGrid;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
         
        }

        /// <summary>
        /// Moves the focused code one place up or down among the rows of its view. The tags up1 and
        /// dn1 work on the left grid and dvGrid; all other tags work on the right grid and dvGrid2.
        /// The target is the row whose CD_SORT_NO is one below or one above the focused row's, and
        /// both rows go to mChristCode_SortUpdate.
        /// </summary>
        private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;
            string strGetBtnTag = ((Button)sender).CommandParameter.ToString();
      
            DevExpress.Xpf.Grid.GridControl tmpCodeGrid = null;           
            DataView tmpDv = null;
            if (strGetBtnTag == "up1" || strGetBtnTag == "dn1")
            {
                tmpCodeGrid = CodegridControl;              
                tmpDv = dvGrid;
            }
            else
            {
                tmpCodeGrid = CodegridControl2;              
                tmpDv = dvGrid2;
            }

            if (tmpCodeGrid.GetFocusedRow() == null)
            {
                MessageBox.Show("이동할 항목을 선택하여 주세요");
                return;
            }

            DataRow focusDr = ((DataRowView)tmpCodeGrid.GetFocusedRow()).Row;
            // A DBNull sort number on the focused row counts as 0, so the move below stops.
            int focussSortIndex = focusDr["CD_SORT_NO"] as int? ?? 0;
            int moveNewIndex = 0;
            // Sort numbers are expected to run from 1 to the view's row count; a target outside
            // that range ends the move.
            int strMaxCnt = tmpDv.Count;

            //제일 처음 상태.
            if (focussSortIndex == 0 || focussSortIndex == (strMaxCnt + 1))
                return;


            // Example: in a view of four rows numbered 1 to 4 with row 2 focused, "dn1" targets 3
            // and "up1" targets 1. With row 1 focused, "up1" gives 0 and returns; with row 4
            // focused, "dn1" gives 5 and returns.
            switch (strGetBtnTag)
            {
                case "up1":
                case "up2":
                case "up3":
                    moveNewIndex = focussSortIndex - 1;
                    if (moveNewIndex < 1)
                        return;

                    break;
                case "dn1":
                case "dn2":
                case "dn3":
                    moveNewIndex = focussSortIndex + 1;
                    if (moveNewIndex > strMaxCnt)
                        return;
                    break;

            }


            // The target row is found by an exact sort-number match. With numbers 1, 2 and 4 and
            // row 2 focused, moving down looks for 3, finds none and shows the message.
            DataRow changeDr = null;
            foreach (DataRowView r in tmpDv)
            {
                if (r["CD_SORT_NO"] != null && r["CD_SORT_NO"] != DBNull.Value && (int)r["CD_SORT_NO"] == moveNewIndex)
                {
                    changeDr = r.Row;
                    break;
                }
            }

            if (changeDr == null)
            {
                MessageBox.Show("순서를 변경할수 없습니다.");
                return;
            }
            try
            {
                // Errors from the helper are shown as a message and not rethrown.
                dbCmdHelper.mChristCode_SortUpdate(focusDr, changeDr);
            }
            catch (Exception cCmd)
            {
                MessageBox.Show(cCmd.Message);
            }
           
        }

        /// <summary>
        /// Handles value changes from either table view. The sender's Name picks the grid, and the
        /// column names ending in 2 belong to the right grid. Edits to a code that
        /// mChristCode_IsUsed_Finacne_Count counts as used are cancelled. The text, code, sort and
        /// used columns each send only their own value to mChristCode_Update, restoring the old
        /// value and stopping on blank input. Any exception restores the old value of the edited
        /// column and shows the error.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (sender == null)
                return;

            DevExpress.Xpf.Grid.GridControl tmpCodeGrid = null;
            DevExpress.Xpf.Grid.TableView tmpCodeTableView = (DevExpress.Xpf.Grid.TableView)sender;

            if (tmpCodeTableView.Name == "CodeList_TableView")
            {
                tmpCodeGrid = CodegridControl;
            }
            else
            {
                tmpCodeGrid = CodegridControl2;
            }


            tmpCodeTableView.CloseEditor();

            DataRow getFocusDv = null;
       
            try
            {             
               

                getFocusDv = ((DataRowView)tmpCodeGrid.GetFocusedRow()).Row;


                // int.Parse of CD_SEQ throws for a row without a key, and the catch below handles
                // it.
                if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(getFocusDv["CD_SEQ"].ToString())) == true)
                {
                    tmpCodeTableView.CancelRowEdit();
                    e.Handled = true;
                    MessageBox.Show("사용중인 계정은 수정 하실수 없습니다.");
                    return;
                }

                string columnName = e.Column.Name;

                switch (columnName)
                {
                    case "CodegridColumn_Text":
                    case "CodegridColumn_Text2":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            getFocusDv["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        ImportType? tmpCateIncomeOffetring = null;
                        string DEFINE_SEQ = dvTmpDefineList["CDD_SEQ"].ToString();
                        switch (DEFINE_SEQ)
                        {
                            case "18":
                                tmpCateIncomeOffetring = ImportType.Offering;
                                break;
                            case "28":
                                tmpCateIncomeOffetring = ImportType.Income;
                                break;
                            case "20":
                                tmpCateIncomeOffetring = ImportType.Expense;
                                break;
                            default:

                                tmpCateIncomeOffetring = null;
                                break;
                        }

                        string strDptName = null;
                        string strAccName = null;
                        string strd1ParentKey = null;

                        if (getFocusDv["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView r in dvGrid)
                            {
                                if (getFocusDv["CD_PARENT_CD_SEQ"].ToString() == r["CD_SEQ"].ToString() && r["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    strAccName = r["CD_TEXT"].ToString();
                                    strd1ParentKey = r["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }
                            }
                            foreach (DataRowView r in dvGrid)
                            {
                                if (strd1ParentKey == r["CD_SEQ"].ToString() && r["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    strDptName = r["CD_TEXT"].ToString();
                                    break;
                                }
                            }


                        }
                        if (getFocusDv["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView r in dvGrid)
                            {
                                if (getFocusDv["CD_PARENT_CD_SEQ"].ToString() == r["CD_SEQ"].ToString() && r["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    strDptName = r["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }


                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), null, null,
                            e.Value.ToString().Trim().Replace("'", ""), null, null, null, tmpCateIncomeOffetring, e.OldValue.ToString(), strDptName, strAccName);

                        break;
                    case "CodegridColumn_Code":
                    case "CodegridColumn_Code2":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            MessageBox.Show("계정코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            getFocusDv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        // A code is rejected, and the old value put back, when
                        // mChristCode_IsRegist_Code returns true for the value now in the row's
                        // CD_CODE.
                        if (dbCmdHelper.mChristCode_IsRegist_Code(getFocusDv["CD_CODE"].ToString()))
                        {
                            MessageBox.Show("사용중인 계정코드 입니다. 다른 코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            getFocusDv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }


                        // This blank test also strips apostrophes and surrounding spaces, so input
                        // made only of apostrophes, such as "''", passes the plain test above but
                        // is refused here.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            getFocusDv["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?),
                            e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null);

                        break;
                    case "CodegridColumn_SORT_NO":
                    case "CodegridColumn_SORT_NO2":
                        //정렬
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            getFocusDv["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        int? sort = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), null, null,
                            null, null, sort, null);
                        break;
                    case "CodegridColumn_CD_USED":
                    case "CodegridColumn_CD_USED2":
                        dbCmdHelper.mChristCode_Update(getFocusDv, (int)(getFocusDv["CD_SEQ"] as int?), null, null, null, null, null, bool.Parse(e.Value.ToString()));
                        break;

                    default:
                        MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        break;

                }
            }
            catch (Exception uiException)
            {
                switch (e.Column.Name)
                {

                    case "CodegridColumn_Code":
                    case "CodegridColumn_Code2":
                        getFocusDv["CD_CODE"] = e.OldValue;
                        break;
                    case "CodegridColumn_Text":
                    case "CodegridColumn_Text2":
                        getFocusDv["CD_TEXT"] = e.OldValue;
                        break;
                    case "CodegridColumn_SORT_NO":
                    case "CodegridColumn_SORT_NO2":
                        getFocusDv["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "CodegridColumn_CD_USED":
                    case "CodegridColumn_CD_USED2":
                        getFocusDv["CD_USED"] = e.OldValue;
                        break;
                    case "gridColumn_COMMENT2":
                    case "gridColumn_COMMENT":
                        getFocusDv["FI_COMMENT"] = e.OldValue;
                        break;
                }

                MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + uiException.Message);

            }
        }





        #endregion

        #region Btn
        /// <summary>
        /// Reloads all code data and re-applies the last tag. The control is disabled during the
        /// reload, and the finally block enables it again on every path, including when an error is
        /// rethrown.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsEnabled = false;
                Dispatcher.BeginInvoke(new ThreadStart(delegate 
                {
                    
                }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                // m_Initialize_Class replaces the dataset, so the views must be rebuilt over it;
                // mUser_SelectAccType does that when a tag was chosen earlier. Without one nothing
                // was ever bound, and the reload alone is enough.
                m_Initialize_Class();
                if (lastAccType != null)
                    mUser_SelectAccType(lastAccType);

                return;
            }
           
            catch (Exception uiExc)
            {
                throw uiExc;
            }
            finally
            {
                IsEnabled = true;
            }

           
        }
        /// <summary>
        /// Switches the page to the define rows of a tag. It remembers the tag, unbinds both grids,
        /// clears the three views and resets the panels to their disabled state. It then builds
        /// dvCodeDfFinance from the tag's filter, binds the left grid and moves both grids to their
        /// first row.
        /// </summary>
        internal void mUser_SelectAccType(string getAccType)
        {

            string btnTag = getAccType;
            lastAccType = getAccType;
            CodegridControl.ItemsSource = null;
            CodegridControl2.ItemsSource = null;
            dvCodeDfFinance = null;
            dvGrid = null;
            dvGrid2 = null;

            grid_1_disable.Visibility = Visibility.Visible;
            grid_2_enable.Visibility = Visibility.Collapsed;
            grid_2_disable.Visibility = Visibility.Visible;
            grid_1_enable.Visibility = Visibility.Collapsed;
            grid_d1.Visibility = Visibility.Visible;


            // Tags c1, c3, e1 and d1 select define rows with CDD_TYPE 1, 2, 14 and 15, and c1 also
            // leaves out CDD_SEQ 39. The tag a21 selects the single define with CDD_SEQ 40 and
            // swaps grid_d1 for grid_d2. An unknown tag uses the CDD_TYPE = -1 filter.
            switch (btnTag)
            {
                case "c1"://수입 대항목
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = 1 AND ( CDD_SEQ <> 39 ) "), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "c3":// 지출 대항목
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = 2 "), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "e1":// 예금
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = 14 "), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);

                    break;
                case "d1":// 대조계정
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = 15 "), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "a21":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_SEQ = 40"), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    grid_d1.Visibility = Visibility.Collapsed;
                    grid_d2.Visibility = Visibility.Visible;
                    break;
                // ds1 leaves dvCodeDfFinance null, so the following mUser_DataInit_FastAccount
                // shows its error and the left grid stays unbound.
                case "ds1":
                    break;

                default:
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], string.Format("CDD_TYPE = -1 "), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
            }

            // dvTmpDefineList is not reset here; it changes only when the left grid's focus
            // changes.
            mUser_DataInit_FastAccount();
            CodeList_TableView.MoveFirstRow();
            CodeList_TableView2.MoveFirstRow();
        }
        #endregion

        /// <summary>
        /// Opens PopSystemMonetaryUnit as a modal window centered on the screen and shown in the
        /// taskbar; the handler returns only after the window closes.
        /// </summary>
        private void button_Pop_MonetaryUnit_Click(object sender, RoutedEventArgs e)
        {
            Window pop = new PopSystemMonetaryUnit();
            pop.ShowInTaskbar = true;
            pop.ShowActivated = true;
            pop.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            pop.ShowDialog();
        }
    }
}
