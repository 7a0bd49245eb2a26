/*
 * Edits a tree of account codes up to five levels deep. The codes are rows of the CODE_DATA table,
 * shown in a WPF control whose four grids hold the first four levels side by side. Each row points
 * to its parent through CD_PARENT_CD_SEQ and to a CODE_DEFINE classification row through
 * CD_CDD_FK. A focus change in one grid rebuilds the next grid's DataView from the focused row's
 * CD_SEQ and moves that grid to its first row, so one change runs down the whole chain. The
 * dataset, the per-level views and dvTmpDefineList (the classification of the focused first-level
 * row) are shared by every handler, and data must be loaded by m_Initialize_Class and an account
 * type chosen through mUser_SelectAccType before the first grid has rows. Inserts, edits, deletes
 * and reorders go to the database through the helper, and an insert refills CODE_DATA and puts
 * focus back on the keys that were focused before.
 */
using ChurchManager.Library.SimpleBook;

using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Threading;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using System.Linq.Expressions;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// AccountConfigControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AccountConfigControl : System.Windows.Controls.UserControl
    {
        #region 전역클래스 Section

        /// <summary>
        /// Holds the CODE_DEFINE and CODE_DATA tables. It is created once and only cleared on later
        /// loads, so the DataTable objects stay the same and every DataView built on them keeps
        /// reading the refilled rows.
        /// </summary>
        Ds_SimpleBook dsSimpleBook;
        /// <summary>
        /// Built in m_Initialize_Class from App.dbConnectDataHelper. The fill, insert, update,
        /// delete and sort-swap calls on this page go through it, while the "code in use" checks go
        /// through App.dbCmdHelper instead.
        /// </summary>
        DbCmdHelper_SimpleBook dbCmdHelper;

        #endregion

        #region  전역변수
        /// <summary>
        /// 재무조직코드의 그룹내용
        /// </summary>
        DataView dvGrid = null;
        /// <summary>
        /// 재무조직코드의 클릭한 그룹명칭
        /// </summary>
        DataView dvGrid2 = null;
        /// <summary>
        /// dvGrid3 and dvGrid4 hold the children of the focused rows in grids 2 and 3. They are set
        /// to null and rebuilt on every focus change above them, and the insert scans them to find
        /// the next free sort number.
        /// </summary>
        DataView dvGrid3 = null;
        DataView dvGrid4 = null;
        DataView dvGrid5 = null;

        /// <summary>
        /// CODE_DEFINE rows for the chosen account type, sorted by CDD_SORT_NO. Their CDD_SEQ
        /// values become the OR filter that picks the first-level rows; when this view is null or
        /// empty, the first grid cannot be filled.
        /// </summary>
        DataView dvCodeDfFinance = null;
        /// <summary>
        /// The CODE_DEFINE row matched to the focused first-level row. Its CCD_USE_D1..D4 flags set
        /// the button strips, its CDD_SEQ is copied into CD_CDD_FK of every inserted row, and the
        /// same CDD_SEQ picks the ImportType sent with text edits.
        /// </summary>
        DataRowView dvTmpDefineList = null;

        #endregion

        #region 생성자

        /// <summary>
        /// InitializeComponent has to run first, because m_Initialize_Class reads the focused row
        /// of CodegridControl, which only exists once the XAML is loaded.
        /// </summary>
        public AccountConfigControl()
        {
            this.InitializeComponent();
            this.m_Initialize_Class();
        }

        /// <summary>
        /// Loads or reloads the code tables; it runs from the constructor and from the refresh
        /// button. The steps are: build the helper, create or clear the dataset, clear both tables,
        /// fill, then set the default definition view and the classification. When the fill throws,
        /// the error is shown and the method returns before the two views are touched, so they keep
        /// their previous values.
        /// </summary>
        void m_Initialize_Class()
        {
            dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);

            // On a reload, Clear empties every table of the existing dataset instead of replacing
            // it, so grids that are still bound to views over these tables show the refilled rows.
            if (dsSimpleBook == null)
                dsSimpleBook = new Ds_SimpleBook();
            else
                dsSimpleBook.Clear();

            // Both code tables are emptied by name before the fill, so rows from an earlier load
            // are not kept alongside the new ones.
            dsSimpleBook.Tables["CODE_DATA"].Clear();
            dsSimpleBook.Tables["CODE_DEFINE"].Clear();

            try
            {
                // Any exception from the fill is caught just below. The caller gets no error back;
                // the user only sees the message box.
                dbCmdHelper.mCode_Fill(dsSimpleBook, false);
            }
            catch (Exception Error)
            {
                System.Windows.MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + Error.Message, "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }

            // Sorted by CDD_SORT_NO. mUser_SelectAccType replaces this view with one filtered on
            // CDD_TYPE 1 or 2, so the view built here only stands until an account type is chosen.
            dvCodeDfFinance = new DataView(dsSimpleBook.Tables["CODE_DEFINE"], "CDD_TYPE = -1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
            // No classification is chosen until a row in the first grid gets focus. On a reload it
            // is taken again from the row that still has focus. Insert and the depth lookups
            // depend on this field.
            dvTmpDefineList = null;
            // The as cast yields null when nothing is focused or the focused item is not a
            // DataRowView, and then the classification stays null.
            DataRowView dvFocusedFinance = this.CodegridControl.GetFocusedRow() as DataRowView;
            if (dvFocusedFinance != null)
            {
                // The filter is built from the CD_CDD_FK text, for example CD_CDD_FK 7 gives "
                // CDD_SEQ = 7 ". Only the first match in CDD_SORT_NO order becomes the
                // classification.
                var dvtmpDefine = new DataView(dsSimpleBook.Tables["CODE_DEFINE"], string.Format(" CDD_SEQ = {0} ", dvFocusedFinance["CD_CDD_FK"].ToString()), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                if (dvtmpDefine.Count > 0)
                {
                    dvTmpDefineList = dvtmpDefine[0];
                }
            }
        }

        /// <summary>
        /// Shows or hides each level's button strip from the CCD_USE_D1..D4 flags of the current
        /// classification row. A flag of 1 (the level is used) shows the buttons, as the focus
        /// handler below reads it; any other value shows the grey placeholder strip. Nothing is
        /// done when no classification is selected.
        /// </summary>
        void Finance_GridTree_init()
        {
            // The error box is shown before the early return, so the strips keep whatever
            // visibility they had before.
            if (dvTmpDefineList == null)
            {
                System.Windows.MessageBox.Show("사용할수 없는 항목입니다.", "[에러]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }

            // The flags are read as 1/0, as the rest of the page reads them.
            var dvRow = dvTmpDefineList.Row;

            // The flag is compared as text. A DBNull flag turns into an empty string, fails the
            // "1" test and so shows the grey strip.
            if (dvRow["CCD_USE_D1"].ToString() != "1")
            {
                grid_1_disable.Visibility = System.Windows.Visibility.Visible;
                grid_1_enable.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                grid_1_disable.Visibility = System.Windows.Visibility.Collapsed;
                grid_1_enable.Visibility = System.Windows.Visibility.Visible;
            }

            // Each level is decided on its own flag; level 2 can be on while level 1 is off, and
            // the two strips do not affect each other.
            if (dvRow["CCD_USE_D2"].ToString() != "1")
            {
                grid_2_disable.Visibility = System.Windows.Visibility.Visible;
                grid_2_enable.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                grid_2_disable.Visibility = System.Windows.Visibility.Collapsed;
                grid_2_enable.Visibility = System.Windows.Visibility.Visible;
            }

            if (dvRow["CCD_USE_D3"].ToString() != "1")
            {
                grid_3_disable.Visibility = System.Windows.Visibility.Visible;
                grid_3_enable.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                grid_3_disable.Visibility = System.Windows.Visibility.Collapsed;
                grid_3_enable.Visibility = System.Windows.Visibility.Visible;
            }

            if (dvRow["CCD_USE_D4"].ToString() != "1")
            {
                grid_4_disable.Visibility = System.Windows.Visibility.Visible;
                grid_4_enable.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                grid_4_disable.Visibility = System.Windows.Visibility.Collapsed;
                grid_4_enable.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Builds and binds the first-level view from dvCodeDfFinance. With no definitions it shows
        /// error E:220 and returns, and the first grid keeps the ItemsSource it had, which
        /// mUser_SelectAccType has already set to null.
        /// </summary>
        void mUser_DataInit_FastAccount()
        {
            if (dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
            {
                System.Windows.MessageBox.Show("E:220 \n분류정의 데이터를 확인하세요.", "[에러]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }

            StringBuilder s = new StringBuilder();
            // Joins one equality per definition with OR. For example, two definitions with CDD_SEQ
            // 3 and 5 give " CD_CDD_FK = 3  OR  CD_CDD_FK = 5 ".
            foreach (DataRowView dr in dvCodeDfFinance)
            {
                if (s.Length > 0)
                    s.Append(" OR ");

                s.Append(string.Format(" CD_CDD_FK = {0} ", dr["CDD_SEQ"].ToString()));
            }

            // The parentheses make the depth test apply to the whole OR chain. Without them, "A OR
            // B AND depth=1" would let every depth through for A. The rows are ordered by
            // CD_SORT_NO.
            dvGrid = new DataView(dsSimpleBook.Tables["CODE_DATA"], string.Format("( {0} ) AND CD_TREE_DEPTH=1 ", s.ToString()), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            foreach (DataRowView dr in dvGrid)
            {
                if (dr.Row["CD_TREE_DEPTH"] == null || dr.Row["CD_TREE_DEPTH"] == DBNull.Value || string.IsNullOrWhiteSpace(dr["CD_TREE_DEPTH"].ToString().Trim()))
                {
                    dr.Row["CD_TREE_DEPTH"] = 1;
                }
            }

            // Binding alone does not fill the lower grids. mUser_SelectAccType moves the first
            // grid to its first row afterwards, which runs the focus handler that builds grid 2
            // and, through it, grids 3 and 4.
            this.CodegridControl.ItemsSource = dvGrid;
        }

        /// <summary>
        /// Runs when the first grid's focus moves. It clears the lower levels, looks up the
        /// classification of the new row, binds its children to grid 2 and sets the four button
        /// strips from the classification flags. It then lets the row's CD_CODE override the
        /// level-2 strip.
        /// </summary>
        private void CodeList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (sender == null) return;

            // Everything below is reset before the null check. When focus leaves the grid, for
            // example because its view was emptied, no children of the previous row are left on
            // screen and no stale classification is kept.
            dvTmpDefineList = null;
            dvGrid2 = null;
            dvGrid3 = null;
            dvGrid4 = null;
            dvGrid5 = null;
            CodegridControl2.ItemsSource = null;
            CodegridControl3.ItemsSource = null;
            CodegridControl4.ItemsSource = null;

            if (e.NewRow == null)
            {
                return;
            }

            // The grid is bound to a DataView, so each focused row arrives as a DataRowView and
            // the cast holds.
            DataRowView dvRowFinance = (DataRowView)e.NewRow;

            //     선택한 재무회계 분류코드 Block
            var dvtmpDefine = new DataView(dsSimpleBook.Tables["CODE_DEFINE"], string.Format(" CDD_SEQ = {0} ", dvRowFinance["CD_CDD_FK"].ToString()), "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
            if (dvtmpDefine.Count > 0)
            {
                dvTmpDefineList = dvtmpDefine[0];
            }

            //      회계분류코드파악 내용 Block	
            dvGrid2 = new DataView(dsSimpleBook.Tables["CODE_DATA"], string.Format(" CD_PARENT_CD_SEQ = {0} ", dvRowFinance["CD_SEQ"]), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            // Shows the rows whose parent key is the focused row's CD_SEQ, ordered by CD_SORT_NO.
            // For example, a focused row with CD_SEQ 12 lists every row with CD_PARENT_CD_SEQ 12.
            this.CodegridControl2.ItemsSource = dvGrid2;
            // Focusing the first child fires grid 2's handler, which fills grid 3 and, through
            // grid 3's handler, grid 4. This single call refreshes the whole chain below.
            this.CodeList_TableView2.MoveFirstRow();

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

            if (dvTmpDefineList["CCD_USE_D3"].ToString() == "1")
            {
                grid_3_disable.Visibility = Visibility.Collapsed;
                grid_3_enable.Visibility = Visibility.Visible;
            }
            else
            {
                grid_3_disable.Visibility = Visibility.Visible;
                grid_3_enable.Visibility = Visibility.Collapsed;
            }

            if (dvTmpDefineList["CCD_USE_D4"].ToString() == "1")
            {
                grid_4_disable.Visibility = Visibility.Collapsed;
                grid_4_enable.Visibility = Visibility.Visible;
            }
            else
            {
                grid_4_disable.Visibility = Visibility.Visible;
                grid_4_enable.Visibility = Visibility.Collapsed;
            }

            // CD_CODE of the first-level row overrides the level-2 strip after the flags are
            // applied. "1" shows both strips but disables them, "2" shows both and enables them,
            // and any other value keeps the result from the CCD_USE_D2 flag.
            if (dvRowFinance != null)
            {
                if (dvRowFinance["CD_CODE"].ToString() == "1")
                {
                    grid_2_disable.Visibility = System.Windows.Visibility.Visible;
                    grid_2_enable.Visibility = System.Windows.Visibility.Visible;
                    grid_2_disable.IsEnabled = false;
                    grid_2_enable.IsEnabled = false;
                }
                else if (dvRowFinance["CD_CODE"].ToString() == "2")
                {
                    grid_2_disable.Visibility = System.Windows.Visibility.Visible;
                    grid_2_enable.Visibility = System.Windows.Visibility.Visible;
                    grid_2_disable.IsEnabled = true;
                    grid_2_enable.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the first grid, one level down. It clears grids 3 and 4, binds the
        /// children of the focused level-2 row to grid 3, and focuses its first row so that grid 4
        /// follows. The classification and the strips are not touched here.
        /// </summary>
        private void CodeList_TableView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            dvGrid3 = null;
            dvGrid4 = null;
            dvGrid5 = null;
            CodegridControl3.ItemsSource = null;
            CodegridControl4.ItemsSource = null;

            if (e.NewRow == null)
            {
                return;
            }

            DataRowView dvRowFinance = (DataRowView)e.NewRow;

            //	    회계분류코드파악 내용 Block	
            dvGrid3 = new DataView(dsSimpleBook.Tables["CODE_DATA"], string.Format(" CD_PARENT_CD_SEQ = {0} ", dvRowFinance["CD_SEQ"]), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            this.CodegridControl3.ItemsSource = dvGrid3;
            this.CodeList_TableView3.MoveFirstRow();
        }
        /// <summary>
        /// Clears grid 4 and then binds the children of the focused level-3 row to it. A null new
        /// row leaves grid 4 empty.
        /// </summary>
        private void CodeList_TableView3_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            dvGrid4 = null;
            dvGrid5 = null;
            CodegridControl4.ItemsSource = null;

            if (e.NewRow == null)
            {
                return;
            }

            DataRowView dvRowFinance = (DataRowView)e.NewRow;

            //	    회계분류코드파악 내용 Block	
            dvGrid4 = new DataView(dsSimpleBook.Tables["CODE_DATA"], string.Format(" CD_PARENT_CD_SEQ = {0} ", dvRowFinance["CD_SEQ"]), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            this.CodegridControl4.ItemsSource = dvGrid4;
            this.CodeList_TableView4.MoveFirstRow();
        }
        /// <summary>
        /// The last level has no grid below it. This handler only stores the children of the
        /// focused level-4 row in dvGrid5.
        /// </summary>
        private void CodeList_TableView4_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            dvGrid5 = null;
            if (e.NewRow == null)
            {
                return;
            }

            DataRowView dvRowFinance = (DataRowView)e.NewRow;

            //	    회계분류코드파악 내용 Block	
            dvGrid5 = new DataView(dsSimpleBook.Tables["CODE_DATA"], string.Format(" CD_PARENT_CD_SEQ = {0} ", dvRowFinance["CD_SEQ"]), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);

        }

        /// <summary>
        /// Creates one code row at depth argDepth (1 to 5) with the text argAccount. It checks the
        /// input and the classification, picks the parent from the grid one level up, inherits
        /// CD_USED and CD_DONATE from that parent, fills the path and parent columns, and sets the
        /// sort number one past the highest among the siblings. It then inserts through the helper,
        /// refills CODE_DATA and restores focus in all four grids by CD_SEQ.
        /// </summary>
        void mUser_FinaceCode_Insert(int argDepth, string argAccount)
        {
            if (string.IsNullOrWhiteSpace(argAccount))
            {
                System.Windows.MessageBox.Show("계정을 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            // A classification is required because its CDD_SEQ becomes the new row's CD_CDD_FK,
            // and depth 1 also sends its CDD_CODE as g_Finance.
            if (dvTmpDefineList == null || string.IsNullOrWhiteSpace(dvTmpDefineList["CDD_SEQ"].ToString()))
            {
                System.Windows.MessageBox.Show("분류를 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }


            DataRowView dvSelected = null;

            //depth 에 따라서 상위계정을 선택해준다.
            dvSelected = this.CodegridControl.GetFocusedRow() as DataRowView;

            if (argDepth == 3)
            {
                dvSelected = this.CodegridControl2.GetFocusedRow() as DataRowView;
            }

            if (argDepth == 4)
            {
                dvSelected = this.CodegridControl3.GetFocusedRow() as DataRowView;
            }

            // The defaults for a new row are used = true and the CD_DONATE value = false. Rows
            // below level 1 copy both values from their parent instead.
            object oUsed = true;
            object dUsed = false;

            if (argDepth > 1)//2단계이상인 경우
            {
                // For depth 2 and deeper a focused parent with a CD_SEQ is required, because the
                // parent key and the path columns are copied from it.
                if (dvSelected == null)
                {
                    System.Windows.MessageBox.Show("상위 계정을 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }

                if (dvSelected["CD_SEQ"] == null || dvSelected["CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(dvSelected["CD_SEQ"].ToString()))
                {
                    System.Windows.MessageBox.Show("계정을 만들수 없습니다.  부모코드 정보가 없습니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }

                // A parent value that is null, DBNull or blank falls back to the default. For
                // example, a parent with CD_USED false passes false to its child, while an empty
                // CD_USED gives true.
                if (dvSelected["CD_USED"] == null || dvSelected["CD_USED"] == DBNull.Value || string.IsNullOrWhiteSpace(dvSelected["CD_USED"].ToString()))
                {
                    oUsed = true;
                }
                else
                {
                    oUsed = dvSelected["CD_USED"];
                }

                if (dvSelected["CD_DONATE"] == null || dvSelected["CD_DONATE"] == DBNull.Value || string.IsNullOrWhiteSpace(dvSelected["CD_DONATE"].ToString()))
                {
                    dUsed = false;
                }
                else
                {
                    dUsed = dvSelected["CD_DONATE"];
                }
            }


            // NewRow gives a detached row with the CODE_DATA schema. This method does not add it
            // to the table; the row is handed to mCodeData_Insert, and the refill further down
            // brings the stored rows back.
            DataRow RowNew = dsSimpleBook.Tables["CODE_DATA"].NewRow();

            // The key and both timestamps are left as DBNull here, so the new row has no CD_SEQ
            // until the table is refilled.
            RowNew["CD_SEQ"] = DBNull.Value;
            // Apostrophes are stripped from the text, as every text edit on this page does. For
            // example, "Youth's fund" is stored as "Youths fund".
            RowNew["CD_TEXT"] = argAccount.Replace("'", "");
            RowNew["CD_VALUE"] = DBNull.Value;
            RowNew["CD_CODE"] = DBNull.Value;
            // Sharing the classification key lets the first-level OR filter and the classification
            // lookups find the new row.
            RowNew["CD_CDD_FK"] = dvTmpDefineList["CDD_SEQ"];
            RowNew["CD_TREE_DEPTH"] = argDepth;
            RowNew["CD_SYSTEM"] = false;
            RowNew["CD_DONATE"] = dUsed;
            RowNew["CD_USED"] = oUsed;
            RowNew["CD_DELETED"] = false;
            RowNew["CD_REG_TIMESTAMP"] = DBNull.Value;
            RowNew["CD_MODY_TIMESTAMP"] = DBNull.Value;


            // CD_D1..CD_D5 hold ancestor keys and are copied from the parent row. For example, a
            // depth-2 row under a first-level row with CD_SEQ 12 gets CD_D1 = 12 and DBNull in the
            // other four. Depth 1 gets no ancestors and also clears CD_CODE again.
            if (argDepth == 5)
            {
                RowNew["CD_D5"] = DBNull.Value;
                RowNew["CD_D4"] = dvSelected["CD_D4"];
                RowNew["CD_D3"] = dvSelected["CD_D3"];
                RowNew["CD_D2"] = dvSelected["CD_D2"];
                RowNew["CD_D1"] = dvSelected["CD_D1"];
            }
            else if (argDepth == 4)
            {
                RowNew["CD_D5"] = DBNull.Value;
                RowNew["CD_D4"] = DBNull.Value;
                RowNew["CD_D3"] = dvSelected["CD_D3"];
                RowNew["CD_D2"] = dvSelected["CD_D2"];
                RowNew["CD_D1"] = dvSelected["CD_D1"];
            }
            else if (argDepth == 3)
            {
                RowNew["CD_D5"] = DBNull.Value;
                RowNew["CD_D4"] = DBNull.Value;
                RowNew["CD_D3"] = DBNull.Value;
                RowNew["CD_D2"] = dvSelected["CD_D2"];
                RowNew["CD_D1"] = dvSelected["CD_D1"];
            }
            else if (argDepth == 2)
            {
                RowNew["CD_D5"] = DBNull.Value;
                RowNew["CD_D4"] = DBNull.Value;
                RowNew["CD_D3"] = DBNull.Value;
                RowNew["CD_D2"] = DBNull.Value;
                RowNew["CD_D1"] = dvSelected["CD_SEQ"];
            }
            else
            {
                RowNew["CD_D5"] = DBNull.Value;
                RowNew["CD_D4"] = DBNull.Value;
                RowNew["CD_D3"] = DBNull.Value;
                RowNew["CD_D2"] = DBNull.Value;
                RowNew["CD_D1"] = DBNull.Value;
                RowNew["CD_CODE"] = DBNull.Value;
            }

            //회계관련코드면 부모님확인
            string g_type = string.Empty;
            string g_Finance = string.Empty;

            // g_type is F1 for depths 1 and 2, F2 for depth 3, F3 for depth 4 and F4 for depth 5.
            // g_Finance is the classification's CDD_CODE at depth 1 and the parent's CD_CODE below
            // that. A depth outside 1 to 5 throws here, before the try block, so the exception
            // goes to the caller.
            switch (argDepth)
            {
                case 1:
                    g_type = "F1";
                    RowNew["CD_PARENT_CD_SEQ"] = DBNull.Value;
                    g_Finance = dvTmpDefineList["CDD_CODE"].ToString();
                    break;
                case 2:
                    g_type = "F1";
                    RowNew["CD_PARENT_CD_SEQ"] = dvSelected["CD_SEQ"];
                    g_Finance = dvSelected["CD_CODE"].ToString();
                    break;
                case 3:
                    g_type = "F2";
                    RowNew["CD_PARENT_CD_SEQ"] = dvSelected["CD_SEQ"];
                    g_Finance = dvSelected["CD_CODE"].ToString();
                    break;
                case 4:
                    g_type = "F3";
                    RowNew["CD_PARENT_CD_SEQ"] = dvSelected["CD_SEQ"];
                    g_Finance = dvSelected["CD_CODE"].ToString();
                    break;
                case 5:
                    g_type = "F4";
                    RowNew["CD_PARENT_CD_SEQ"] = dvSelected["CD_SEQ"];
                    g_Finance = dvSelected["CD_CODE"].ToString();
                    break;
                default:
                    throw new Exception("입력할수 있는 관항목의 깊이를 벗어났습니다. . [ERROR]");
            }

            // The sort number is the highest CD_SORT_NO among the rows of the target level's view,
            // plus one. For example, siblings numbered 1, 2 and 5 give 6, and an empty view gives
            // 1. Values that are DBNull or not integers are skipped. Depth 5 has no scan, so it
            // always gets 1.
            int tmp = 0;

            // dvGrid4 lists the children of the focused grid-3 row, which are the new row's
            // siblings; the deeper levels use the same reasoning one grid over.
            if (argDepth == 4)
            {
                foreach (DataRowView dvFinanceCodeView in dvGrid4)
                {
                    if (dvFinanceCodeView["CD_SORT_NO"] != null && dvFinanceCodeView["CD_SORT_NO"] != DBNull.Value)
                    {

                        int sort_no = 1;
                        if (int.TryParse(dvFinanceCodeView["CD_SORT_NO"].ToString(), out sort_no))
                        {
                            if (sort_no > tmp)
                            {
                                tmp = sort_no;
                            }
                        }
                    }
                }
            }
            // dvGrid3 holds the children of the focused grid-2 row, which are the new depth-3
            // row's siblings.
            if (argDepth == 3)
            {
                foreach (DataRowView dvFinanceCodeView in dvGrid3)
                {
                    if (dvFinanceCodeView["CD_SORT_NO"] != null && dvFinanceCodeView["CD_SORT_NO"] != DBNull.Value)
                    {

                        int sort_no = 1;
                        if (int.TryParse(dvFinanceCodeView["CD_SORT_NO"].ToString(), out sort_no))
                        {
                            if (sort_no > tmp)
                            {
                                tmp = sort_no;
                            }
                        }
                    }
                }
            }

            // dvGrid2 is scanned for depth 2. For depth 1 the first-level view dvGrid is scanned,
            // which covers every classification of the account type and not only the focused one.
            if (argDepth == 2)
            {
                foreach (DataRowView dvFinanceCodeView in dvGrid2)
                {
                    if (dvFinanceCodeView["CD_SORT_NO"] != null && dvFinanceCodeView["CD_SORT_NO"] != DBNull.Value)
                    {

                        int sort_no = 1;
                        if (int.TryParse(dvFinanceCodeView["CD_SORT_NO"].ToString(), out sort_no))
                        {
                            if (sort_no > tmp)
                            {
                                tmp = sort_no;
                            }
                        }
                    }
                }
            }
            else if (argDepth == 1)
            {
                foreach (DataRowView dvFinanceCodeView in dvGrid)
                {
                    if (dvFinanceCodeView["CD_SORT_NO"] != null && dvFinanceCodeView["CD_SORT_NO"] != DBNull.Value)
                    {

                        int sort_no = 1;
                        if (int.TryParse(dvFinanceCodeView["CD_SORT_NO"].ToString(), out sort_no))
                        {
                            if (sort_no > tmp)
                            {
                                tmp = sort_no;
                            }
                        }
                    }
                }
            }

            // tmp starts at 0, so an empty sibling view ends up at 1.
            RowNew["CD_SORT_NO"] = tmp + 1;

            try
            {
                // Every exception from here on, from the insert, the refill or the focus restore,
                // is caught below and only shown. An error after the insert has returned does not
                // undo the insert.
                dbCmdHelper.mCodeData_Insert(RowNew, g_type, g_Finance);

                // The focused keys have to be read before CODE_DATA is cleared. Clearing empties
                // every view, and the focus would be lost.
                string keyValueD1 = null;
                string keyValueD2 = null;
                string keyValueD3 = null;
                string keyValueD4 = null;
                {
                    DataRowView dvforRow = this.CodegridControl.GetFocusedRow() as DataRowView;
                    if (dvforRow != null && !string.IsNullOrWhiteSpace(dvforRow["CD_SEQ"].ToString()))
                    {
                        keyValueD1 = dvforRow["CD_SEQ"].ToString();
                    }
                }
                {
                    DataRowView dvforRow = this.CodegridControl2.GetFocusedRow() as DataRowView;
                    if (dvforRow != null && !string.IsNullOrWhiteSpace(dvforRow["CD_SEQ"].ToString()))
                    {
                        keyValueD2 = dvforRow["CD_SEQ"].ToString();
                    }
                }
                {
                    DataRowView dvforRow = this.CodegridControl3.GetFocusedRow() as DataRowView;
                    if (dvforRow != null && !string.IsNullOrWhiteSpace(dvforRow["CD_SEQ"].ToString()))
                    {
                        keyValueD3 = dvforRow["CD_SEQ"].ToString();
                    }
                }
                {
                    DataRowView dvforRow = this.CodegridControl4.GetFocusedRow() as DataRowView;
                    if (dvforRow != null && !string.IsNullOrWhiteSpace(dvforRow["CD_SEQ"].ToString()))
                    {
                        keyValueD4 = dvforRow["CD_SEQ"].ToString();
                    }
                }
                // Clears and refills CODE_DATA. The views are built on this same table object, so
                // they pick up the refilled rows, including the new one, without being rebuilt.
                dsSimpleBook.Tables["CODE_DATA"].Clear();
                dbCmdHelper.mCodeData_Fill(dsSimpleBook, false);

                // Scans the visible rows of grid 1 for the saved key and moves the focus there.
                // Moving the focus runs grid 1's handler, which rebuilds grid 2 and focuses its
                // first row. Restoring grids in the order 1 to 4 therefore lets each lower grid be
                // rebuilt before its own key is searched.
                if (!string.IsNullOrWhiteSpace(keyValueD1))
                {
                    // The row count of the bound DataView serves as the bound for the visible
                    // indexes. Group rows are skipped, and keys are compared as strings, for
                    // example "12" against "12".
                    int cntForc = ((DataView)this.CodegridControl.ItemsSource).Count;
                    for (int ifor = 0; ifor < cntForc; ifor++)
                    {
                        int rhForForce = this.CodegridControl.GetRowHandleByVisibleIndex(ifor);
                        if (this.CodegridControl.IsGroupRowHandle(rhForForce)) continue;

                        var keyObj = this.CodegridControl.GetCellValue(rhForForce, "CD_SEQ");
                        if (keyObj != null && keyObj != DBNull.Value && !string.IsNullOrWhiteSpace(keyObj.ToString()))
                        {
                            string keyVal = keyObj.ToString();
                            if (!string.IsNullOrWhiteSpace(keyVal))
                            {
                                if (keyVal == keyValueD1)
                                {
                                    this.CodegridControl.View.MoveFocusedRow(rhForForce);
                                    break;
                                }
                            }
                        }
                    }
                }

                // Grid 2 already holds the children of the restored level-1 row, so the saved
                // level-2 key is searched among those rows.
                if (!string.IsNullOrWhiteSpace(keyValueD2))
                {
                    int cntForc = ((DataView)this.CodegridControl2.ItemsSource).Count;
                    for (int ifor = 0; ifor < cntForc; ifor++)
                    {
                        int rhForForce = this.CodegridControl2.GetRowHandleByVisibleIndex(ifor);
                        if (this.CodegridControl2.IsGroupRowHandle(rhForForce)) continue;

                        var keyObj = this.CodegridControl2.GetCellValue(rhForForce, "CD_SEQ");
                        if (keyObj != null && keyObj != DBNull.Value && !string.IsNullOrWhiteSpace(keyObj.ToString()))
                        {
                            string keyVal = keyObj.ToString();
                            if (!string.IsNullOrWhiteSpace(keyVal))
                            {
                                if (keyVal == keyValueD2)
                                {
                                    this.CodegridControl2.View.MoveFocusedRow(rhForForce);
                                    break;
                                }
                            }
                        }
                    }
                }

                // Same search in grid 3; when the key is not found, grid 3 keeps the first-row
                // focus set by the handler above it.
                if (!string.IsNullOrWhiteSpace(keyValueD3))
                {
                    int cntForc = ((DataView)this.CodegridControl3.ItemsSource).Count;
                    for (int ifor = 0; ifor < cntForc; ifor++)
                    {
                        int rhForForce = this.CodegridControl3.GetRowHandleByVisibleIndex(ifor);
                        if (this.CodegridControl3.IsGroupRowHandle(rhForForce)) continue;

                        var keyObj = this.CodegridControl3.GetCellValue(rhForForce, "CD_SEQ");
                        if (keyObj != null && keyObj != DBNull.Value && !string.IsNullOrWhiteSpace(keyObj.ToString()))
                        {
                            string keyVal = keyObj.ToString();
                            if (!string.IsNullOrWhiteSpace(keyVal))
                            {
                                if (keyVal == keyValueD3)
                                {
                                    this.CodegridControl3.View.MoveFocusedRow(rhForForce);
                                    break;
                                }
                            }
                        }
                    }
                }

                // Moving the focus in grid 4 also runs its handler, which rebuilds dvGrid5 for the
                // restored row.
                if (!string.IsNullOrWhiteSpace(keyValueD4))
                {
                    int cntForc = ((DataView)this.CodegridControl4.ItemsSource).Count;
                    for (int ifor = 0; ifor < cntForc; ifor++)
                    {
                        int rhForForce = this.CodegridControl4.GetRowHandleByVisibleIndex(ifor);
                        if (this.CodegridControl4.IsGroupRowHandle(rhForForce)) continue;

                        var keyObj = this.CodegridControl4.GetCellValue(rhForForce, "CD_SEQ");
                        if (keyObj != null && keyObj != DBNull.Value && !string.IsNullOrWhiteSpace(keyObj.ToString()))
                        {
                            string keyVal = keyObj.ToString();
                            if (!string.IsNullOrWhiteSpace(keyVal))
                            {
                                if (keyVal == keyValueD4)
                                {
                                    this.CodegridControl4.View.MoveFocusedRow(rhForForce);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // Only the exception text is shown; the grids keep whatever state the refill and
                // the focus restore reached.
                System.Windows.MessageBox.Show(Err.Message);
            }

        }

        /// <summary>
        /// Adds a row named "새 계정" at the depth carried in the button's CommandParameter. A
        /// parameter that is not an integer makes int.Parse throw, and a null parameter fails on
        /// ToString.
        /// </summary>
        private void button_FAccount_Add_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;

            string strDepth = ((Button)sender).CommandParameter.ToString();
            if (string.IsNullOrEmpty(strDepth))
            {
                System.Windows.MessageBox.Show("계정 Tree깊이를 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            string account = "새 계정";
            int tmp = int.Parse(strDepth);

            mUser_FinaceCode_Insert(tmp, account);
        }
        private void buttonModyMovUp2_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as Button).CommandParameter.ToString() == "up")
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Blocks editing in the first grid for rows marked CD_SYSTEM. The as bool? cast turns
        /// DBNull into null, and null is not equal to true, so such rows stay editable. A row that
        /// is not a DataRowView is also blocked.
        /// </summary>
        private void CodeList_TableView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (sender == null) return;
            if (e.Row == null) return;

            DataRowView dvSelected = e.Row as DataRowView;

            if (dvSelected == null)
            {
                e.Cancel = true;
                return;
            }

            if (dvSelected["CD_SYSTEM"] as bool? == true)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Handles a committed cell edit from the first grid's tree list view. The editor is closed
        /// first so the value is written to the row. System rows may change only their text; any
        /// other column is rolled back. Each allowed column then sends one update through the
        /// helper, and any exception puts the old value back for the columns listed in the catch.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            this.CodeList_TableView.CloseEditor();

            DataRow dvSelected = null;

            try
            {
                dvSelected = ((DataRowView)this.CodegridControl.GetFocusedRow()).Row;

                // For a system row, CancelRowEdit undoes the pending edit of the row, and Handled
                // stops further processing; the text column is still let through.
                if ((dvSelected["CD_SYSTEM"] as bool?) == true)
                {
                    if (e.Column.Name != "CodegridColumn_Text")
                    {
                        this.CodeList_TableView.CancelRowEdit();
                        e.Handled = true;
                        return;
                    }
                }


                switch (e.Column.Name)
                {
                    case "CodegridColumn_Text":
                        // The test runs on the value after trimming and removing apostrophes, so
                        // an input of "' '" counts as empty. The old text is written back into the
                        // row.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("항목을 입력하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                            dvSelected["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        {
                            ImportType? getImportType = null;

                            // The classification's CDD_SEQ picks the ImportType sent with the
                            // update: "18" gives Offering, "28" Income and "20" Expense. Any other
                            // value sends null.
                            switch (dvTmpDefineList["CDD_SEQ"].ToString())
                            {
                                case "18": //헌금
                                    getImportType = ImportType.Offering;
                                    break;
                                case "28"://소득
                                    getImportType = ImportType.Income;
                                    break;
                                case "20"://지출
                                    getImportType = ImportType.Expense;
                                    break;
                                default:
                                    getImportType = null;
                                    break;
                            }

                            String getFinancialTypeCode = null;
                            string getSmallTypeCD = null;
                            //기존에 데이터 만으로 결정
                            string getBigTypeCD = null;
                            // For a depth-3 row, its level-2 parent is searched in the whole
                            // CODE_DATA table. That parent's text becomes getSmallTypeCD and its
                            // parent key becomes getBigTypeCD. That key is then looked up among
                            // the first-level rows, and the matching row's text becomes
                            // getFinancialTypeCode. For example, a row under "Missions", itself
                            // under "Offerings", sends small type "Missions" and financial type
                            // "Offerings".
                            if (dvSelected["CD_TREE_DEPTH"].ToString() == "3")
                            {
                                foreach (DataRowView dvforRow in new DataView(dsSimpleBook.Tables["CODE_DATA"]))
                                {

                                    if (dvSelected["CD_PARENT_CD_SEQ"].ToString() == dvforRow["CD_SEQ"].ToString() && dvforRow["CD_TREE_DEPTH"].ToString() == "2")
                                    {
                                        getSmallTypeCD = dvforRow["CD_TEXT"].ToString();
                                        getBigTypeCD = dvforRow["CD_PARENT_CD_SEQ"].ToString();
                                        break;
                                    }
                                }
                                foreach (DataRowView dvforRow in dvGrid)
                                {
                                    if (getBigTypeCD == dvforRow["CD_SEQ"].ToString() && dvforRow["CD_TREE_DEPTH"].ToString() == "1")
                                    {
                                        getFinancialTypeCode = dvforRow["CD_TEXT"].ToString();
                                        break;
                                    }
                                }
                            }

                            // For a depth-2 row, the parent is a first-level row, so only the
                            // financial type is filled and the small type stays null.
                            if (dvSelected["CD_TREE_DEPTH"].ToString() == "2")
                            {
                                foreach (DataRowView dvforRow in dvGrid)
                                {
                                    if (dvSelected["CD_PARENT_CD_SEQ"].ToString() == dvforRow["CD_SEQ"].ToString() && dvforRow["CD_TREE_DEPTH"].ToString() == "1")
                                    {
                                        getFinancialTypeCode = dvforRow["CD_TEXT"].ToString();
                                        break;
                                    }
                                }
                            }
                            // CD_SEQ is unboxed directly as an int, and the new trimmed text goes
                            // in the fifth argument. The old text, the import type and both parent
                            // texts are passed as well.
                            dbCmdHelper.mCodeData_Update(dvSelected
                                , (int)dvSelected["CD_SEQ"]
                                , null
                                , null
                                , e.Value.ToString().Trim().Replace("'", "")
                                , null
                                , null
                                , null
                                , getImportType
                                , e.OldValue.ToString()
                                , getFinancialTypeCode
                                , getSmallTypeCD);
                        }
                        break;
                    case "CodegridColumn_SORT_NO":
                        // An empty sort value is rolled back before int.Parse. A value that is not
                        // a number still reaches int.Parse, which throws; the catch below then
                        // restores the old sort number.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            dvSelected["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            System.Windows.MessageBox.Show("정렬번호를 입력하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                            return;
                        }
                        {
                            int? newSort = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                            dbCmdHelper.mCodeData_Update(dvSelected, (int)dvSelected["CD_SEQ"], null, null, null, null, newSort, null);
                        }
                        break;
                    case "CodegridColumn_Code":
                        // An empty code is rejected; a non-empty code is sent as the new CD_CODE
                        // with apostrophes removed.
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("코드 항목을 입력하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                            dvSelected["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mCodeData_Update(dvSelected, (int)dvSelected["CD_SEQ"], e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null);
                        break;
                    case "CodegridColumn_CD_USED":
                        // bool.Parse accepts only the text "True" or "False" (any case). The
                        // boolean cell value's ToString gives exactly that.
                        dbCmdHelper.mCodeData_Update(dvSelected, (int)dvSelected["CD_SEQ"], null, null, null, null, null, bool.Parse(e.Value.ToString()));
                        break;
                    default:
                        // Columns not listed above are not saved; only a message is shown, and the
                        // edited value stays in the row.
                        System.Windows.MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        break;
                }
            }
            catch (Exception Err)
            {
                // Puts back the old value of the column that failed. Columns not listed here keep
                // the edited value, and the failure message is shown in every case.
                switch (e.Column.Name)
                {
                    case "gridColumn_IN_DATE":
                        dvSelected["FI_IN_DATE"] = e.OldValue;
                        break;
                    case "gridColumn_PAY_TYPE":
                        dvSelected["FI_PAY_TYPE"] = e.OldValue;
                        break;
                    case "gridColumn_COMM_GIFTER":
                        dvSelected["FI_COMM_GIFTER"] = e.OldValue;
                        break;
                    case "gridColumn_ACCOUNT":
                        dvSelected["FI_ACCOUNT_NAME"] = e.OldValue;
                        break;
                    case "CodegridColumn_SORT_NO":
                        dvSelected["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "gridColumn_WORSHIP_SEQ":
                        dvSelected["FI_WORSHIP_NAME"] = e.OldValue;
                        break;
                    case "CodegridColumn_CD_USED":
                        dvSelected["CD_USED"] = e.OldValue;
                        break;
                    case "gridColumn_COMMENT":
                        dvSelected["FI_COMMENT"] = e.OldValue;
                        break;
                }
                System.Windows.MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 " + "\n\n" + Err.Message);
            }
        }

        /// <summary>
        /// Deletes the focused row of the grid named by the button's CommandParameter, "d1" to
        /// "d4". System rows, rows with children and codes reported as in use are refused. After
        /// confirmation the helper deletes the database row, and the local row is then marked
        /// deleted.
        /// </summary>
        private void button_Account_Del_Click(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Grid.GridControl dxGridControl = null;
            DevExpress.Xpf.Grid.TableView dxTableView = null;
            {
                string para = ((System.Windows.Controls.Button)sender).CommandParameter.ToString();
                if (para == "d1")
                {
                    dxGridControl = this.CodegridControl;
                    dxTableView = this.CodeList_TableView;
                }
                else if (para == "d2")
                {
                    dxGridControl = this.CodegridControl2;
                    dxTableView = this.CodeList_TableView2;
                }
                else if (para == "d3")
                {
                    dxGridControl = this.CodegridControl3;
                    dxTableView = this.CodeList_TableView3;
                }
                else if (para == "d4")
                {
                    dxGridControl = this.CodegridControl4;
                    dxTableView = this.CodeList_TableView4;
                }
            }

            if (dxGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("삭제하실 분류를 선택하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }
            DataRowView dvSelected = (DataRowView)dxGridControl.GetFocusedRow();

            if (dvSelected == null || dvSelected.DataView == null || dvSelected.DataView.Count == 0)
            {
                System.Windows.MessageBox.Show("삭제할 계정이 선택되어 있지 않습니다. 삭제할 계정을 선택하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            // A system row is left without any message; CancelRowEdit only drops the pending edit.
            if ((dvSelected["CD_SYSTEM"] as bool?) == true)
            {
                dxTableView.CancelRowEdit();
                e.Handled = true;
                return;
            }
            int cd_seq = int.Parse(dvSelected["CD_SEQ"].ToString());
            int depth = int.Parse(dvSelected["CD_TREE_DEPTH"].ToString());
            // The children are searched in the whole table, not only in the visible view. A single
            // row of any classification whose parent key is this CD_SEQ blocks the delete.
            DataView dvChildren = new DataView(dvSelected.Row.Table, string.Format("CD_PARENT_CD_SEQ = {0}", dvSelected["CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);
            if (dvChildren != null && dvChildren.Count > 0)
            {
                System.Windows.MessageBox.Show("하위 계정을 삭제하신 후 진행하여 주세요.");
                return;
            }

            //사용중인 코드인지 검사한다

            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(dvSelected["CD_SEQ"].ToString())))
            {
                System.Windows.MessageBox.Show("사용중인 계정은 삭제 하실수 없습니다.");
                return;
            }
            // Answering No returns early, so the success message further down is shown only after
            // a confirmed and completed delete.
            if (System.Windows.MessageBox.Show("삭제하시겠습니까? 삭제하신 항목은 복원 하실수 없습니다.\n그래도 진행하시겠습니까?", "", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                try
                {
                    // A return value below 1 is treated as a failure, and the local row is then
                    // kept.
                    if (dbCmdHelper.mCodeData_Delete(dsSimpleBook.Tables["CODE_DATA"], cd_seq, true) < 1)
                    {
                        System.Windows.MessageBox.Show("항목삭제에 실패하였습니다.");
                        return;
                    }
                    // Row.Delete marks the row as deleted. Every view is built with CurrentRows
                    // and so drops it, and the grid updates without a reload.
                    dvSelected.Row.Delete();
                }
                catch (Exception er)
                {
                    System.Windows.MessageBox.Show("항목삭제에 실패하였습니다." + "\n" + er.Message);
                    return;
                }
            }
            else
            {
                return;
            }
            System.Windows.MessageBox.Show("삭제되었습니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);

        }

        /// <summary>
        /// Adds a child under the focused first-level row. The new depth is the selected row's
        /// CD_TREE_DEPTH plus one, for example 1 gives 2, and the insert then takes grid 1's
        /// focused row as the parent. Codes reported as in use cannot get children.
        /// </summary>
        private void button_Account_Add_Click(object sender, RoutedEventArgs e)
        {
            if (this.CodegridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("하위로 추가할 '항목'을 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }


            DataRowView dvSelected = (DataRowView)this.CodegridControl.GetFocusedRow();
            if (string.IsNullOrWhiteSpace(dvSelected["CD_SEQ"].ToString()))
            {
                System.Windows.MessageBox.Show("하위로 추가할 데이터가 부족합니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(dvSelected["CD_SEQ"].ToString())))
            {
                System.Windows.MessageBox.Show("사용중인 계정은 하위계정을  만드실수 없습니다.");
                return;
            }

            string titleName;

            int depth = 1;
            // A blank depth counts as 1. Any other text goes through int.Parse, which throws when
            // the text is not a number.
            if (string.IsNullOrWhiteSpace(dvSelected["CD_TREE_DEPTH"].ToString().Trim()))
            {
                depth = 1;
            }
            else
            {
                depth = int.Parse(dvSelected["CD_TREE_DEPTH"].ToString());
            }

            // Each depth from 1 to 5 gets the same title. A depth outside that range returns
            // before the insert, so the new depth never goes past 6.
            switch (depth)
            {
                case 1:
                    titleName = "새 항목 입력";
                    break;
                case 2:
                    titleName = "새 항목 입력";
                    break;
                case 3:
                    titleName = "새 항목 입력";
                    break;
                case 4:
                    titleName = "새 항목 입력";
                    break;
                case 5:
                    titleName = "새 항목 입력";
                    break;
                default:
                    return;
            }

            depth++;
            mUser_FinaceCode_Insert(depth, titleName);
        }

        /// <summary>
        /// Moves the focused row up or down by swapping sort numbers with a neighbour. The
        /// CommandParameter, "up1" to "up4" or "dn1" to "dn4", picks both the direction and the
        /// grid. The neighbour is the row in the same view whose CD_SORT_NO is one less or one
        /// more.
        /// </summary>
        private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;

            string para = ((Button)sender).CommandParameter.ToString();

            DevExpress.Xpf.Grid.GridControl dxGridControl = null;
            DevExpress.Xpf.Grid.TableView dxTableView = null;
            DataView dataView = null;
            switch (para)
            {
                case "up1":
                case "dn1":
                    dxGridControl = CodegridControl;
                    dxTableView = this.CodeList_TableView;
                    dataView = dvGrid;
                    break;
                case "up2":
                case "dn2":
                    dxGridControl = CodegridControl2;
                    dxTableView = this.CodeList_TableView2;
                    dataView = dvGrid2;
                    break;
                case "up3":
                case "dn3":
                    dxGridControl = CodegridControl3;
                    dxTableView = this.CodeList_TableView3;
                    dataView = dvGrid3;
                    break;
                case "up4":
                case "dn4":
                    dxGridControl = CodegridControl4;
                    dxTableView = this.CodeList_TableView4;
                    dataView = dvGrid4;
                    break;
                default:
                    return;

            }
            if (dxGridControl.GetFocusedRow() == null)
            {
                System.Windows.MessageBox.Show("이동할 항목을 선택하여 주세요");
                return;
            }

            DataRow dvSelectedRow = (dxGridControl.GetFocusedRow() as DataRowView).Row;

            // The sort numbers are treated as the positions 1 to Count of the view. For example,
            // in a view of 3 rows, the numbers 1, 2 and 3 are expected.
            int sort = (int)dvSelectedRow["CD_SORT_NO"];
            int targetSort = 0;
            int maxRows = dataView.Count;


            // A sort number of 0, or one equal to the row count plus one, stops the move without a
            // message.
            if (sort == 0 || sort == (maxRows + 1))
            {
                return;
            }

            switch (para)
            {
                case "up1":
                case "up2":
                case "up3":
                case "up4":
                    //제일위
                    targetSort = sort - 1;
                    // Moving up from 1 gives 0, and moving down from the last position, for
                    // example 3 of 3, gives 4. Both fall outside 1 to Count and return.
                    if (targetSort < 1) return;
                    break;
                case "dn1":
                case "dn2":
                case "dn3":
                case "dn4":
                    targetSort = sort + 1;
                    if (targetSort > maxRows)
                    {
                        return;
                    }
                    break;
            }

            DataRow targetDataRow = null;

            // The first row in view order whose number equals the target is taken.
            foreach (DataRowView dvfilterRow in dataView)
            {
                if (dvfilterRow["CD_SORT_NO"] != null)
                {
                    if ((int)dvfilterRow["CD_SORT_NO"] == targetSort)
                    {
                        targetDataRow = dvfilterRow.Row;
                        break;
                    }
                }
            }

            // A gap in the numbers leaves no neighbour. For example, with 1, 2 and 5, moving 2
            // down looks for 3, finds none and shows the message.
            if (targetDataRow == null)
            {
                System.Windows.MessageBox.Show("순서를 변경할수 없습니다.");
                return;
            }

            try
            {
                // Both rows are handed to mCodeData_SortUpdate; this method itself changes no
                // CD_SORT_NO.
                dbCmdHelper.mCodeData_SortUpdate(dvSelectedRow, targetDataRow);
            }
            catch (Exception Er)
            {
                System.Windows.MessageBox.Show(Er.Message);
                return;
            }
        }

        /// <summary>
        /// Handles committed cell edits for the four table views and finds the grid from the
        /// sending view's Name. Codes reported as in use cannot be edited at all. Columns are
        /// matched with their level suffix, for example CodegridColumn_Text3 for grid 3. The text
        /// and sort branches follow the same rules as the tree list handler.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (sender == null) return;
            DevExpress.Xpf.Grid.GridControl dxGridControl = null;
            DevExpress.Xpf.Grid.TableView tmpTableView = (DevExpress.Xpf.Grid.TableView)sender;

            if (tmpTableView.Name == "CodeList_TableView")
            {
                dxGridControl = this.CodegridControl;
            }
            else if (tmpTableView.Name == "CodeList_TableView2")
            {
                dxGridControl = this.CodegridControl2;
            }
            else if (tmpTableView.Name == "CodeList_TableView3")
            {
                dxGridControl = this.CodegridControl3;
            }
            else if (tmpTableView.Name == "CodeList_TableView4")
            {
                dxGridControl = this.CodegridControl4;
            }

            // Closing the editor writes the pending value into the row before the focused row is
            // read.
            tmpTableView.CloseEditor();

            DataRow dvSelected = null;

            try
            {
                dvSelected = ((DataRowView)dxGridControl.GetFocusedRow()).Row;

                // The in-use check runs before any column is looked at, so no field of a code in
                // use can be changed here.
                if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(dvSelected["CD_SEQ"].ToString())))
                {
                    tmpTableView.CancelRowEdit();
                    e.Handled = true;
                    System.Windows.MessageBox.Show("사용중인 계정은 수정 하실수 없습니다.");
                    return;
                }

                switch (e.Column.Name)
                {
                    case "CodegridColumn_Text":
                    case "CodegridColumn_Text2":
                    case "CodegridColumn_Text3":
                    case "CodegridColumn_Text4":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            System.Windows.MessageBox.Show("항목을 입력하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                            dvSelected["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }
                        {
                            // The ImportType and the parent-text lookups below match the tree list
                            // handler. They use the classification of the focused first-level row,
                            // whichever grid the edit came from.
                            ImportType? getImportType = null;

                            switch (dvTmpDefineList["CDD_SEQ"].ToString())
                            {
                                case "18": //헌금
                                    getImportType = ImportType.Offering;
                                    break;
                                case "28"://소득
                                    getImportType = ImportType.Income;
                                    break;
                                case "20"://지출
                                    getImportType = ImportType.Expense;
                                    break;
                                default:
                                    getImportType = null;
                                    break;
                            }

                            String getFinancialTypeCode = null;
                            string getSmallTypeCD = null;
                            //기존에 데이터 만으로 결정
                            string getBigTypeCD = null;
                            if (dvSelected["CD_TREE_DEPTH"].ToString() == "3")
                            {
                                foreach (DataRowView dvforRow in new DataView(dsSimpleBook.Tables["CODE_DATA"]))
                                {

                                    if (dvSelected["CD_PARENT_CD_SEQ"].ToString() == dvforRow["CD_SEQ"].ToString() && dvforRow["CD_TREE_DEPTH"].ToString() == "2")
                                    {
                                        getSmallTypeCD = dvforRow["CD_TEXT"].ToString();
                                        getBigTypeCD = dvforRow["CD_PARENT_CD_SEQ"].ToString();
                                        break;
                                    }
                                }
                                foreach (DataRowView dvforRow in dvGrid)
                                {
                                    if (getBigTypeCD == dvforRow["CD_SEQ"].ToString() && dvforRow["CD_TREE_DEPTH"].ToString() == "1")
                                    {
                                        getFinancialTypeCode = dvforRow["CD_TEXT"].ToString();
                                        break;
                                    }
                                }
                            }

                            if (dvSelected["CD_TREE_DEPTH"].ToString() == "2")
                            {
                                foreach (DataRowView dvforRow in dvGrid)
                                {
                                    if (dvSelected["CD_PARENT_CD_SEQ"].ToString() == dvforRow["CD_SEQ"].ToString() && dvforRow["CD_TREE_DEPTH"].ToString() == "1")
                                    {
                                        getFinancialTypeCode = dvforRow["CD_TEXT"].ToString();
                                        break;
                                    }
                                }
                            }
                            dbCmdHelper.mCodeData_Update(dvSelected
                                , (int)dvSelected["CD_SEQ"]
                                , null
                                , null
                                , e.Value.ToString().Trim().Replace("'", "")
                                , null
                                , null
                                , null
                                , getImportType
                                , e.OldValue.ToString()
                                , getFinancialTypeCode
                                , getSmallTypeCD);
                        }
                        break;
                    case "CodegridColumn_Code":
                    case "CodegridColumn_Code2":
                    case "CodegridColumn_Code3":
                    case "CodegridColumn_Code4":
                        {
                            // This first test catches an empty or whitespace value before the
                            // duplicate lookup.
                            if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                            {
                                System.Windows.MessageBox.Show("계정코드를 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                                dvSelected["CD_CODE"] = e.OldValue;
                                e.Handled = true;
                                return;
                            }

                            // mCodeData_IsRegist_Code is asked about the row's current CD_CODE.
                            // When it reports the code as already registered, the old value is
                            // restored and nothing is saved.
                            if (dbCmdHelper.mCodeData_IsRegist_Code(dvSelected["CD_CODE"].ToString()))
                            {
                                System.Windows.MessageBox.Show("사용중인 계정코드 입니다. 다른 코드를 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                                dvSelected["CD_CODE"] = e.OldValue;
                                e.Handled = true;
                                return;
                            }

                            // The test is repeated after apostrophes are removed. For example,
                            // "''" passes the first test but is empty here.
                            if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                            {
                                System.Windows.MessageBox.Show("코드 항목을 입력하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                                dvSelected["CD_CODE"] = e.OldValue;
                                e.Handled = true;
                                return;
                            }

                            dbCmdHelper.mCodeData_Update(dvSelected, (int)dvSelected["CD_SEQ"], e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null);
                        }
                        break;
                    case "CodegridColumn_SORT_NO":
                    case "CodegridColumn_SORT_NO2":
                    case "CodegridColumn_SORT_NO3":
                    case "CodegridColumn_SORT_NO4":
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            dvSelected["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            System.Windows.MessageBox.Show("정렬번호를 입력하여 주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                            return;
                        }
                        {
                            int? newSort = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                            dbCmdHelper.mCodeData_Update(dvSelected, (int)dvSelected["CD_SEQ"], null, null, null, null, newSort, null);
                        }
                        break;
                    case "CodegridColumn_CD_USED":
                    case "CodegridColumn_CD_USED2":
                    case "CodegridColumn_CD_USED3":
                    case "CodegridColumn_CD_USED4":
                        dbCmdHelper.mCodeData_Update(dvSelected, (int)dvSelected["CD_SEQ"], null, null, null, null, null, bool.Parse(e.Value.ToString()));
                        break;
                    default:
                        System.Windows.MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        break;
                }
            }
            catch (Exception Err)
            {
                // Each rollback covers every suffix of its column, so a failed save in any of the
                // four grids restores the old value.
                switch (e.Column.Name)
                {
                    case "CodegridColumn_Code":
                    case "CodegridColumn_Code2":
                    case "CodegridColumn_Code3":
                    case "CodegridColumn_Code4":
                        dvSelected["CD_CODE"] = e.OldValue;
                        break;
                    case "CodegridColumn_Text":
                    case "CodegridColumn_Text2":
                    case "CodegridColumn_Text3":
                    case "CodegridColumn_Text4":
                        dvSelected["CD_TEXT"] = e.OldValue;
                        break;
                    case "CodegridColumn_SORT_NO":
                    case "CodegridColumn_SORT_NO2":
                    case "CodegridColumn_SORT_NO3":
                    case "CodegridColumn_SORT_NO4":
                        dvSelected["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "CodegridColumn_CD_USED":
                    case "CodegridColumn_CD_USED2":
                    case "CodegridColumn_CD_USED3":
                    case "CodegridColumn_CD_USED4":
                        dvSelected["CD_USED"] = e.OldValue;
                        break;
                    case "gridColumn_COMMENT":
                    case "gridColumn_COMMENT2":
                    case "gridColumn_COMMENT3":
                    case "gridColumn_COMMENT4":
                        dvSelected["FI_COMMENT"] = e.OldValue;
                        break;
                }
                System.Windows.MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 " + "\n\n" + Err.Message);
            }
        }

        /// <summary>
        /// Reloads the code tables while the control is disabled. The callback queued at idle
        /// priority is empty, and m_Initialize_Class runs at once on the same thread. The finally
        /// block enables the control again even when the reload throws, and the exception is then
        /// passed on to the caller. The grids keep their current views, which read the same
        /// refilled tables.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                this.Dispatcher.BeginInvoke(new ThreadStart(delegate
                {

                }), DispatcherPriority.ApplicationIdle);
                this.m_Initialize_Class();
            }
            catch (Exception Error)
            {
                throw Error;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Switches the page to an account type. All four grids are unbound, the views are cleared
        /// and every strip is set to grey. "sb" then selects the CODE_DEFINE rows with CDD_TYPE 1,
        /// and "ch" those with CDD_TYPE 2. Any other value leaves dvCodeDfFinance null, so the
        /// first-level load that follows shows error E:220 and leaves the grids empty.
        /// </summary>
        internal void mUser_SelectAccType(string getAccType)
        {

            // The as cast on a string parameter returns the same reference.
            string AccType = getAccType as string;

            this.CodegridControl.ItemsSource = null;
            this.CodegridControl2.ItemsSource = null;
            this.CodegridControl3.ItemsSource = null;
            this.CodegridControl4.ItemsSource = null;

            dvCodeDfFinance = null;
            dvGrid = null;
            dvGrid2 = null;
            dvGrid3 = null;
            dvGrid4 = null;

            this.grid_1_disable.Visibility = Visibility.Visible;
            this.grid_1_enable.Visibility = Visibility.Collapsed;

            this.grid_2_disable.Visibility = Visibility.Visible;
            this.grid_2_enable.Visibility = Visibility.Collapsed;

            this.grid_3_disable.Visibility = Visibility.Visible;
            this.grid_3_enable.Visibility = Visibility.Collapsed;

            this.grid_4_disable.Visibility = Visibility.Visible;
            this.grid_4_enable.Visibility = Visibility.Collapsed;

            switch (AccType)
            {
                case "sb":
                    dvCodeDfFinance = new DataView(dsSimpleBook.Tables["CODE_DEFINE"], "CDD_TYPE = 1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "ch":
                    dvCodeDfFinance = new DataView(dsSimpleBook.Tables["CODE_DEFINE"], "CDD_TYPE = 2 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
            }

            mUser_DataInit_FastAccount();
            // Focusing the first row of grid 1 runs the chain that fills grids 2 to 4. The calls
            // that follow focus the first row of grids that are already filled.
            this.CodeList_TableView.MoveFirstRow();
            this.CodeList_TableView2.MoveFirstRow();
            this.CodeList_TableView3.MoveFirstRow();
            this.CodeList_TableView4.MoveFirstRow();
        }

        private void button_Pop_MonetaryUnit_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog opens the monetary-unit window as a modal dialog, centred on the screen
            // and listed in the taskbar. The handler does not return until that window closes.
            Window pop_SystemMnetaryUnit = new PopSystemMonetaryUnit();
            {
                pop_SystemMnetaryUnit.ShowInTaskbar = true;
                pop_SystemMnetaryUnit.ShowActivated = true;
                pop_SystemMnetaryUnit.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                pop_SystemMnetaryUnit.ShowDialog();
            }
        }
    }
}
