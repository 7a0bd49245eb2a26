/*
 * Loads the CHRIST_CODE and CHRIST_CODE_DEFINE tables into a local DsUCMS dataset through the
 * shared App.dbCmdHelper, lists definition rows in gridControl_define and shows the codes of the
 * chosen definition as a tree in CodegridControl. Choosing a definition sets dvTmpDefineList and
 * rebuilds dvGrid filtered on CD_CDD_FK; insert, edit, move and delete all read these two fields,
 * so a definition has to be chosen before any of them can work. Changes go to the database through
 * dbCmdHelper first. Inserts then clear and refill CHRIST_CODE, while moves and deletes patch the
 * local rows once the database call returns. mUser_SelectAccType swaps the definition filter by a
 * short key and stores it in lastAccType so the refresh button can restore the same view after
 * reloading.
 */
using System;
using System.Data;
using System.Security;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Microsoft.Win32;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.Xpf.Core;
using System.Runtime;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// AccountCodeTreePage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AccountCodeTreePage : UserControl
    {
        /// <summary>
        /// Local copy of the code tables; m_Initialize_Class replaces it with a new instance, so
        /// views built over the old instance's tables must be rebuilt afterwards, as the refresh
        /// button does through mUser_SelectAccType.
        /// </summary>
        private DsUCMS dsCmsSys;
        /// <summary>
        /// Shared helper taken from App; all database reads and writes on this page go through it.
        /// </summary>
        private DbCmdHelper dbCmdHelper;
        /// <summary>
        /// Codes of the selected definition, filtered on CD_CDD_FK and sorted by CD_SORT_NO;
        /// sort-number searches, parent-name lookups and moves scan it, so it has to be rebuilt
        /// whenever the selected definition changes.
        /// </summary>
        private DataView dvGrid;
        /// <summary>
        /// Definition rows bound to gridControl_define; the filter depends on the key last given to
        /// mUser_SelectAccType.
        /// </summary>
        private DataView dvCodeDfFinance;
        /// <summary>
        /// Selected definition row; null until a definition is chosen and after mUser_SelectAccType
        /// resets it. Insert, edit and delete read CDD_SEQ, CDD_CODE and the CCD_* flags from it.
        /// </summary>
        private DataRowView dvTmpDefineList;
        /// <summary>
        /// Last key given to mUser_SelectAccType; the refresh button replays it after reloading.
        /// Before any selection it is null, which falls to the default filter.
        /// </summary>
        private string lastAccType;

        public AccountCodeTreePage()
        {
            InitializeComponent();
            // InitializeComponent has to run first because the load below binds gridControl_define
            // and expands CodeList_TableView, both created from the XAML.
            m_Initialize_Class();
        }

        /// <summary>
        /// Builds a fresh dataset, fills both code tables from the database and binds the
        /// definition grid with the CDD_TYPE = -1 filter, which matches the o2, d1 and default
        /// cases of mUser_SelectAccType.
        /// </summary>
        private void m_Initialize_Class()
        {
             dsCmsSys = new ChurchManager.Library.DsUCMS();
            dbCmdHelper = App.dbCmdHelper;

            dsCmsSys.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            try
            {
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                // A failed load returns before rebinding, so gridControl_define keeps its previous
                // source while dsCmsSys already holds the new, empty dataset.
                return;
            }
            dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = -1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
            gridControl_define.ItemsSource = dvCodeDfFinance;
            CodeList_TableView.ExpandAllNodes();
        }

        /// <summary>
        /// Prepares the code tree for the definition chosen in the list box: adjusts the
        /// definition's depth and delete flags for a few CDD_SEQ values, drops the grid focus,
        /// rebuilds dvGrid and gives rows with no depth a depth of 1.
        /// </summary>
        private void Finance_GridTree_init()
        {
            if (dvTmpDefineList == null)
            {
                MessageBox.Show("사용할수 없는 항목입니다.", "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The values set below change only the in-memory definition row; this method makes no
            // database call.
            DataRow _chk = dvTmpDefineList.Row;
            string _ccd_seq = _chk["CDD_SEQ"].ToString();

            // Definitions 18, 20 and 28 are set to depth 3 and deletable, and 26 to depth 1 and
            // deletable, whatever was loaded; any other CDD_SEQ keeps its loaded values.
            switch (_ccd_seq)
            {
                case "18":
                case "20":
                case "28":
                    _chk["CCD_TREE_DEPTH"] = 3;
                    _chk["CCD_CAN_DELETE"] = true;
                    break;
                case "26":
                    _chk["CCD_TREE_DEPTH"] = 1;
                    _chk["CCD_CAN_DELETE"] = true;
                    break;
                default:
                    break;
            }

            // Selection and focus are cleared before the source is swapped, so no row of the
            // previous definition stays focused when the new view is bound.
            if (CodegridControl.GetFocusedRow() != null)
            {
                CodegridControl.UnselectAll();
                CodegridControl.View.FocusedRowHandle = GridControl.InvalidRowHandle;
            }
            
            // The filter is built from CDD_SEQ, so a definition with CDD_SEQ 20 gives
            // "CD_CDD_FK=20", sorted by CD_SORT_NO ascending.
            dvGrid = new DataView(dsCmsSys.Tables["CHRIST_CODE"], string.Format("CD_CDD_FK={0}", dvTmpDefineList["CDD_SEQ"].ToString()), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            foreach (DataRowView _v in dvGrid)
            {
                
                // Null, DBNull or blank depths become 1, so such rows show as top-level codes.
                // These are local edits and leave the rows in the Modified state.
                if (_v.Row["CD_TREE_DEPTH"] == null || _v.Row["CD_TREE_DEPTH"] == DBNull.Value || string.IsNullOrWhiteSpace(_v["CD_TREE_DEPTH"].ToString().Trim()))
                {
                    _v.Row["CD_TREE_DEPTH"] = 1;
                }
            }
            CodegridControl.ItemsSource = dvGrid;
        }

        #region 화면 제어
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion
        #region 로딩

        /// <summary>
        /// Takes the first selected item as the definition; a cleared selection (index -1) returns
        /// without touching dvTmpDefineList, and an item that is not a DataRowView sets it to null
        /// and stops before the tree is rebuilt.
        /// </summary>
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {

                ListBox _selectbox = sender as ListBox;
                if (_selectbox.SelectedIndex == -1)
                    return;

                dvTmpDefineList = _selectbox.SelectedItems[0] as DataRowView;

                if (dvTmpDefineList == null)
                    return;
                
                Finance_GridTree_init();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 항목제어
        /// <summary>
        /// Adds a code under the selected definition at depth 1, 2 or 3. For depths above 1 the
        /// focused grid row is the parent. The new row is sent to the database, CHRIST_CODE is
        /// reloaded, and for child codes focus returns to the parent.
        /// </summary>
        private void mUser_FinaceCode_Insert(int argDepth, string argAccount)
        {
            // 계정 항목 명칭
            if (string.IsNullOrWhiteSpace(argAccount))
            {
                MessageBox.Show("계정을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // A definition has to be selected because its CDD_SEQ becomes the new row's CD_CDD_FK
            // and its CDD_CODE is passed for top-level inserts.
            if (dvTmpDefineList == null || string.IsNullOrWhiteSpace(dvTmpDefineList["CDD_SEQ"].ToString()))
            {
                MessageBox.Show("분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }


            DataRowView _parant = null;
            // The caller must focus the intended parent before calling; the parent must be in use
            // and have a key.
            if (argDepth > 1)
            {
                if (CodegridControl.GetFocusedRow() == null)
                {
                    MessageBox.Show("계정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                _parant = (DataRowView)CodegridControl.GetFocusedRow();
                if (_parant["CD_USED"] == null || _parant["CD_USED"] == DBNull.Value || !bool.Parse(_parant["CD_USED"].ToString()))
                {
                    MessageBox.Show("미사용(사용여부) 계정은 하위항목을 추가하실수 없습니다.\n사용하지 않는 계정은 삭제 하여 주시기 바랍니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                if (_parant["CD_SEQ"] == null || _parant["CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(_parant["CD_SEQ"].ToString()))
                {
                    MessageBox.Show("계정을 만들수 없습니다.  참조 정보가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // A depth-3 code also needs the grandparent key, because CD_D1 is copied from the
                // parent's CD_PARENT_CD_SEQ below.
                if (argDepth > 2)
                {
                    if (_parant["CD_PARENT_CD_SEQ"] == null || _parant["CD_PARENT_CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(_parant["CD_PARENT_CD_SEQ"].ToString()))
                    {
                        MessageBox.Show("계정을 만들수 없습니다.  상위참조 정보가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
            }

            // NewRow gives a detached row that is never added to the table here; the stored row
            // reaches the grid only through the reload after the insert.
            DataRow r = dsCmsSys.Tables["CHRIST_CODE"].NewRow();
            r["CD_SEQ"] = DBNull.Value; 
            // Single quotes are removed from the name, so "it's" is stored as "its".
            r["CD_TEXT"] = argAccount.Replace("'", "");
            r["CD_VALUE"] = DBNull.Value;
            r["CD_CODE"] = DBNull.Value;
            r["CD_CDD_FK"] = dvTmpDefineList["CDD_SEQ"];
            r["CD_TREE_DEPTH"] = argDepth;
            r["CD_USED"] = true;
            r["CD_DELETED"] = false;
            r["CD_REG_TIMESTAMP"] = DBNull.Value;
            r["CD_MODY_TIMESTAMP"] = DBNull.Value;

            // Ancestry columns: depth 3 stores the parent as CD_D2 and the grandparent as CD_D1,
            // depth 2 stores the parent as CD_D1, and depth 1 leaves all three null. For a parent
            // with CD_SEQ 40 under 12, a depth-3 row gets CD_D1 = 12 and CD_D2 = 40.
            if (argDepth == 3)
            {
                r["CD_D3"] = DBNull.Value;
                r["CD_D2"] = _parant["CD_SEQ"];
                r["CD_D1"] = _parant["CD_PARENT_CD_SEQ"];
            }
            else if(argDepth == 2)
            {
                r["CD_D3"] = DBNull.Value;
                r["CD_D2"] = DBNull.Value;
                r["CD_D1"] = _parant["CD_SEQ"];
            }
            else
            {
                r["CD_D3"] = DBNull.Value;
                r["CD_D2"] = DBNull.Value;
                r["CD_D1"] = DBNull.Value;
            }



            // The sort number is one more than the largest numeric CD_SORT_NO among siblings in
            // dvGrid: rows under the same parent for child codes, rows without a parent for
            // top-level codes. Siblings numbered 1, 3 and 7 give 8; no siblings give 1.
            int _max = 0;
            // 정렬번호
            if (argDepth > 1)
            {
                foreach (DataRowView _dv in dvGrid)
                {
                    if (_dv["CD_PARENT_CD_SEQ"] != null && _dv["CD_PARENT_CD_SEQ"] != DBNull.Value && _dv["CD_PARENT_CD_SEQ"].ToString() == _parant["CD_SEQ"].ToString())
                    {
                        if (_dv["CD_SORT_NO"] != null && _dv["CD_SORT_NO"] != DBNull.Value)
                        {
                            // TryParse overwrites this start value, and a value that does not
                            // parse is skipped, so a text sort number does not count toward the
                            // maximum.
                            int _getMax = 1;
                            if (int.TryParse(_dv["CD_SORT_NO"].ToString(), out _getMax))
                            {
                                if (_getMax > _max)
                                {
                                    _max = _getMax;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (DataRowView _dv in dvGrid)
                {
                    if (_dv["CD_PARENT_CD_SEQ"] == null || _dv["CD_PARENT_CD_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(_dv["CD_PARENT_CD_SEQ"].ToString()))
                    {
                        if (_dv["CD_SORT_NO"] != null && _dv["CD_SORT_NO"] != DBNull.Value)
                        {
                            int _getMax = 1;
                            if (int.TryParse(_dv["CD_SORT_NO"].ToString(), out _getMax))
                            {
                                if (_getMax > _max)
                                {
                                    _max = _getMax;
                                }
                            }
                        }
                    }
                }
            }

            r["CD_SORT_NO"] = _max + 1;


            // 상위 항목
            switch (argDepth)
            {
                // Depth 1 has no parent and depths 2 and 3 point at the focused row; any other
                // depth throws here, before the try block, so the exception reaches the caller.
                case 1:
                    r["CD_PARENT_CD_SEQ"] = DBNull.Value;
                    break;
                case 2:
                case 3:
                    r["CD_PARENT_CD_SEQ"] = _parant["CD_SEQ"];
                    break;
                default:
                    throw new Exception("입력할수 있는 관항목의 깊이를 벗어났습니다. . [ERROR]");
            }

            try
            {
                // The level tag F1, F2 or F3 is passed with a code: the parent's CD_CODE for child
                // codes, the definition's CDD_CODE for top-level codes.
                if (argDepth == 2)
                {
                    dbCmdHelper.mChristCode_Insert(r, "F2", _parant["CD_CODE"].ToString());
                }
                else if (argDepth == 3)
                {
                    dbCmdHelper.mChristCode_Insert(r, "F3", _parant["CD_CODE"].ToString());
                }
                else
                {
                    dbCmdHelper.mChristCode_Insert(r, "F1", dvTmpDefineList["CDD_CODE"].ToString());
                }

                // The parent key is saved as text before the reload, because the reload replaces
                // the row objects and only the key can find the parent again.
                string _getappendkey = null;
                if(argDepth > 1)
                {
                    _getappendkey = _parant["CD_SEQ"].ToString();
                }

                // dvGrid still views the same table object, so once the table is refilled it shows
                // the reloaded rows, including the new one.
                dsCmsSys.Tables["CHRIST_CODE"].Clear();
                dbCmdHelper.mChristCodeData_Fill(dsCmsSys, false);

                // Refocusing is done only for child inserts; after a top-level insert no row is
                // moved to.
                if (!string.IsNullOrWhiteSpace(_getappendkey))
                {
                    CodeList_TableView.ExpandAllNodes();
                    CodegridControl.View.MoveFocusedRow(GridControl.InvalidRowHandle);
                    // Nodes are expanded first so every row has a visible index. The loop walks
                    // visible indexes up to the view's row count, skipping group rows and rows
                    // without CD_SEQ, and focuses the first row whose CD_SEQ equals the saved
                    // parent key.
                    int _c = ((DataView)(CodegridControl.ItemsSource)).Count;
                    for (int i = 0; i < _c;i++)
                    {
                        int _getRowHandel = CodegridControl.GetRowHandleByVisibleIndex(i);
                        if (!CodegridControl.IsGroupRowHandle(_getRowHandel))
                        {
                            var _getCellValue = CodegridControl.GetCellValue(_getRowHandel, "CD_SEQ");

                            if (_getCellValue == null || _getCellValue == DBNull.Value || string.IsNullOrWhiteSpace(_getCellValue.ToString()))
                                continue;
                            
                            string _cellValue = _getCellValue.ToString();
                            if(!string.IsNullOrWhiteSpace(_cellValue) && _cellValue == _getappendkey)
                            {
                                CodegridControl.View.MoveFocusedRow(_getRowHandel);
                                CodegridControl.SelectedItem = CodegridControl.GetFocusedRow();
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure in the insert, the reload or the refocus is shown as a message; the
                // detached row is left behind and nothing is added to the table.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enables the top-level add button on the first focus change; nothing on this page
        /// disables it again.
        /// </summary>
        private void CodeList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (!button_FAccountF.IsEnabled)
            {
                button_FAccountF.IsEnabled = true;
            }
        }

        /// <summary>
        /// Adds a top-level code with a fixed placeholder name under the selected definition.
        /// </summary>
        private void button_FAccountF_Click(object sender, RoutedEventArgs e)
        {
            string _text = "새 항목";
            mUser_FinaceCode_Insert(1, _text);
        }

        /// <summary>
        /// Handles a tree-list cell edit. System rows may change only their text, codes already
        /// used by finance records may not change at all, and each accepted column goes to
        /// mChristCode_Update with only its own argument set. Invalid input puts the old value back
        /// into the local row.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            CodeList_TableView.CloseEditor();

            DataRow _r = null;
            try
            {
                _r = ((DataRowView)CodegridControl.GetFocusedRow()).Row;

                // CD_SYSTEM read through "as bool?" gives null for DBNull, so rows without the
                // flag are treated as user rows.
                if ((_r["CD_SYSTEM"] as bool?) == true && e.Column.Name != "CodegridColumn_Text")
                {
                    CodeList_TableView.CancelRowEdit();
                    e.Handled = true;
                    MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                
                // The usage check covers every column, including the text. A row without a key
                // makes int.Parse throw, which lands in the catch below.
                if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(_r["CD_SEQ"].ToString())))
                {
                    CodeList_TableView.CancelRowEdit();
                    e.Handled = true;
                    MessageBox.Show("사용중인 계정은 수정 하실수 없습니다.");
                    return;
                }

                switch (e.Column.Name)
                {
                    // 항목 수정
                    case "CodegridColumn_Text":

                        // 계정 항목 명칭 확인
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);

                            _r["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        // The definition's CDD_SEQ selects the ImportType sent with a name change:
                        // 18 gives Offering, 28 Income, 20 Expense and any other value null.
                        ImportType? _sync = null;
                        switch (dvTmpDefineList["CDD_SEQ"].ToString())
                        {
                            case "18":
                                _sync = ImportType.Offering;
                                break;
                            case "28":
                                _sync = ImportType.Income;
                                break;
                            case "20":
                                _sync = ImportType.Expense;
                                break;
                            default:
                                _sync = null;
                                break;
                        }

                        // 상위 계정 명칭
                        string _d1Text = null;
                        string _d2Text = null;
                        string _d1Seq = null;
                        // For a depth-3 row the parent at depth 2 in dvGrid gives the CD_D2 name
                        // and its own parent key, which then finds the depth-1 name; a depth-2 row
                        // looks up only its depth-1 parent, and depth 1 leaves both names null.
                        if (_r["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView _p in dvGrid)
                            {
                                if (_r["CD_PARENT_CD_SEQ"].ToString() == _p["CD_SEQ"].ToString() && _p["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    _d2Text = _p["CD_TEXT"].ToString();
                                    _d1Seq = _p["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }
                            }
                            foreach (DataRowView _p in dvGrid)
                            {
                                if (_d1Seq == _p["CD_SEQ"].ToString() && _p["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    _d1Text = _p["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }

                        if (_r["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView _p in dvGrid)
                            {
                                if (_r["CD_PARENT_CD_SEQ"].ToString() == _p["CD_SEQ"].ToString() && _p["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    _d1Text = _p["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }

                        // The new name is sent trimmed with quotes removed, together with the old
                        // name, both ancestor names and the import type.
                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, e.Value.ToString().Trim().Replace("'", ""), null, null, null, _sync, e.OldValue.ToString(), _d1Text, _d2Text, null);
                        break;

                    // 정렬순서
                    case "CodegridColumn_SORT_NO":
                        // A blank sort number restores the old value. Text that is not a number
                        // makes int.Parse throw, and the catch then restores CD_SORT_NO.
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            int _int = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                            dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, null, null, _int, null, null);
                        }
                        else
                        {
                            _r["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        break;
                    
                    case "CodegridColumn_Code":
                        
                        // 계정 코드 확인
                        if(string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            MessageBox.Show("계정코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            _r["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        // 이미 등록된 코드 확인
                        if (dbCmdHelper.mChristCode_IsRegist_Code(_r["CD_CODE"].ToString()))
                        {
                            MessageBox.Show("사용중인 계정코드 입니다. 다른 코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            _r["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        // 계정 코드 확인
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            _r["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null, null);

                        break;
                    

                    case "CodegridColumn_CD_USED":
                        // The edited value is parsed from its text, so "True" or "False" is sent
                        // as the new in-use flag.
                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, null, null, null, bool.Parse(e.Value.ToString()), null);
                        break;
                    
                    case "CodegridColumn_Done":
                        // CD_DONATE is cast straight to bool?, so the row's own value is sent; if
                        // the cast fails, the catch restores CD_DONATE.
                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, null, null, null, null, (bool?)_r["CD_DONATE"]);
                        break;

                    default:
                        // An unlisted column only shows a message; no database call is made and
                        // the row keeps the edited value.
                        MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The catch restores e.OldValue into the column picked by the column name. Names
                // not listed here, such as the text and code columns, keep the edited value in the
                // row after a failure.
                switch (e.Column.Name)
                {
                    case "gridColumn_IN_DATE":
                        _r["FI_IN_DATE"] = e.OldValue;
                        break;

                    case "gridColumn_PAY_TYPE":
                        _r["FI_PAY_TYPE"] = e.OldValue;
                        break;

                    case "gridColumn_COMM_GIFTER":
                        _r["FI_COMM_GIFTER"] = e.OldValue;
                        break;

                    case "gridColumn_ACCOUNT":
                        _r["FI_ACCOUNT_NAME"] = e.OldValue;
                        break;

                    case "CodegridColumn_SORT_NO":
                        _r["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "gridColumn_WORSHIP_SEQ":
                        _r["FI_WORSHIP_NAME"] = e.OldValue;
                        break;

                    case "CodegridColumn_CD_USED":
                        _r["CD_USED"] = e.OldValue;
                        break;

                    case "gridColumn_COMMENT":
                        _r["FI_COMMENT"] = e.OldValue;
                        break;

                    case "CodegridColumn_Done":
                        _r["CD_DONATE"] = e.OldValue;
                        break;
                }
                MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + ex.Message);
            }
        }

        private void button_Pop_MonetaryUnit_Click(object sender, RoutedEventArgs e)
        {
            // Opens the currency window modally at the screen centre; nothing on this page is
            // reloaded when it closes.
            Window _window = new PopSystemMonetaryUnit();
            _window.ShowInTaskbar = true;
            _window.ShowActivated = true;
            _window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            _window.ShowDialog();
        }



        private void image_Account_MoveUp_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Moves the focused code one place up among its siblings.
            mUser_Account_Move(-1);
        }

        private void image_Account_MoveDown_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Moves the focused code one place down among its siblings.
            mUser_Account_Move(1);
        }

        /// <summary>
        /// Swaps the sort number of the focused account with its previous (-1) or next (+1)
        /// sibling under the same parent.
        /// </summary>
        private void mUser_Account_Move(int arg_step)
        {
            // Nothing happens without a focused row and a built dvGrid, or when the focused row
            // has no sort number.
            DataRowView focusRow = CodegridControl.GetFocusedRow() as DataRowView;
            if (focusRow == null || dvGrid == null)
            {
                MessageBox.Show("이동할 항목을 선택하여 주세요");
                return;
            }

            DataRow focusDr = focusRow.Row;
            if (focusDr["CD_SORT_NO"] == DBNull.Value) return;
            int focusSort = (int)focusDr["CD_SORT_NO"];
            // Parents are compared as text, and DBNull gives an empty string, so all top-level
            // codes in dvGrid count as siblings of each other.
            string parentSeq = focusDr["CD_PARENT_CD_SEQ"].ToString();

            DataRow changeDr = null;
            // The nearest sort number in the chosen direction wins, not the next row by position:
            // with focus at 5 and siblings 2, 4 and 9, up picks 4 and down picks 9. Only the sign
            // of arg_step matters, and with no such sibling the method returns.
            foreach (DataRowView r in dvGrid)
            {
                if (r.Row == focusDr || r["CD_PARENT_CD_SEQ"].ToString() != parentSeq || r["CD_SORT_NO"] == DBNull.Value) continue;
                int sortNo = (int)r["CD_SORT_NO"];
                if (arg_step < 0 && sortNo < focusSort && (changeDr == null || sortNo > (int)changeDr["CD_SORT_NO"])) changeDr = r.Row;
                if (arg_step > 0 && sortNo > focusSort && (changeDr == null || sortNo < (int)changeDr["CD_SORT_NO"])) changeDr = r.Row;
            }
            if (changeDr == null) return;

            try
            {
                // The database is updated first, and the local sort numbers are swapped only after
                // that call returns, so a failure leaves both rows as they were.
                dbCmdHelper.mChristCode_SortUpdate(focusDr, changeDr);
                object changeSort = changeDr["CD_SORT_NO"];
                changeDr["CD_SORT_NO"] = focusSort;
                focusDr["CD_SORT_NO"] = changeSort;
                // AcceptChanges marks both rows unchanged, so the swap does not remain a pending
                // change; any other pending edits on the two rows are accepted as well.
                focusDr.AcceptChanges();
                changeDr.AcceptChanges();
            }
            catch (Exception cCmd)
            {
                MessageBox.Show(cCmd.Message);
            }
        }

        /// <summary>
        /// Deletes the focused code after several checks: it must not be a system row, both the
        /// definition and the row must allow deletion, it must have no children, it must not be
        /// used by finance records, and the user must confirm.
        /// </summary>
        private void button_Account_Del_Click(object sender, RoutedEventArgs e)
        {
            if (CodegridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("삭제하실수 없습니다.");
                return;
            }

            DataRowView _item = (DataRowView)CodegridControl.GetFocusedRow();
            if (_item == null || _item.DataView == null || _item.DataView.Count == 0)
            {
                MessageBox.Show("삭제할 계정이 선택되어 있지 않습니다. 삭제할 계정을 선택하여 주세요");
                return;
            }

            if ((_item["CD_SYSTEM"] as bool?) == true)
            {
                CodeList_TableView.CancelRowEdit();
                e.Handled = true;
                MessageBox.Show("사용자가 추가한 계정이 아니므로 삭제하실수 없습니다", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // CCD_CAN_DELETE comes from the selected definition, so every code under a definition
            // without that flag is refused here.
            if (string.IsNullOrEmpty(_item["CD_SEQ"].ToString()) || !(bool)dvTmpDefineList["CCD_CAN_DELETE"])
            {
                MessageBox.Show("삭제할수 없는 계정 입니다.");
                return;
            }

            if (!bool.Parse(_item["CD_CAN_DELETE"].ToString()))
            {
                MessageBox.Show("해당 계정은 삭제 불가능한 계정그룹입니다.\n계정 명칭 변경만 가능합니다");
                return;
            }

            int _myKey = int.Parse(_item["CD_SEQ"].ToString());
            int _depth = int.Parse(_item["CD_TREE_DEPTH"].ToString());
            // The child check runs over the whole CHRIST_CODE table, not only dvGrid; for key 40
            // the filter is "CD_PARENT_CD_SEQ = 40".
            DataView _dv = new DataView(_item.Row.Table, string.Format("CD_PARENT_CD_SEQ = {0}", _item["CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);
            if (_dv != null && _dv.Count > 0)
            {
                MessageBox.Show("하위 계정을 삭제하신 후 진행하여 주세요.");
                return;
            }

            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(_item["CD_SEQ"].ToString())))
            {
                MessageBox.Show("사용중인 계정은 삭제 하실수 없습니다.");
                return;
            }

            if (MessageBox.Show("삭제하시겠습니까? 삭제하신 항목은 복원 하실수 없습니다.\n그래도 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;


            try
            {
                // The definition's CCD_CAN_PDELETE flag is passed along with the key; a result
                // below 1 counts as failure and leaves the local row untouched.
                if (App.dbCmdHelper.mChristCode_Delete(dsCmsSys.Tables["CHRIST_CODE"], _myKey, (bool)dvTmpDefineList["CCD_CAN_PDELETE"]) < 1)
                {
                    MessageBox.Show("항목삭제에 실패하였습니다.");
                }
                else
                {
                    // Delete marks the row as Deleted, which drops it from dvGrid because the view
                    // shows current rows only.
                    _item.Row.Delete();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("항목삭제에 실패하였습니다.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Adds a child under the focused code. The child's depth is the parent's depth plus one,
        /// so depth-3 codes cannot have children and the tree stays at three levels at most.
        /// </summary>
        private void button_Account_Add_Click(object sender, RoutedEventArgs e)
        {
            if (CodegridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("하위로 추가할 '항목'을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            DataRowView _item = (DataRowView)CodegridControl.GetFocusedRow();
            if (string.IsNullOrWhiteSpace(_item["CD_SEQ"].ToString()))
            {
                MessageBox.Show("하위로 추가할 데이터가 부족합니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (App.dbCmdHelper.mChristCode_IsUsed_Finacne_Count(int.Parse(_item["CD_SEQ"].ToString())))
            {
                MessageBox.Show("사용중인 계정은 하위계정을  만드실수 없습니다.");
                return;
            }

            string _text;
            int _depth = 1;
            // A blank depth is treated as 1, matching the default set in Finance_GridTree_init.
            if (string.IsNullOrWhiteSpace(_item["CD_TREE_DEPTH"].ToString().Trim()))
            {
                _depth = 1;
            }
            else
            {
                _depth = int.Parse(_item["CD_TREE_DEPTH"].ToString()); 
            }

            switch (_depth)
            {
                case 1:
                    _text = "항목 입력";
                    break;

                case 2:
                    _text = "세목 입력";
                    break;

                // Depth 3, or any other value, returns without a message.
                default:
                    return;
            }

            _depth++;

            mUser_FinaceCode_Insert(_depth, _text);

            // Expands again so the new child is visible after the reload.
            CodeList_TableView.ExpandAllNodes();
        }

        private void button_Search_Import_List_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Reloads all codes into a new dataset and replays the last category so the definition
        /// grid and dvGrid are rebuilt over the new tables; the finally block re-enables the page
        /// even when reloading throws.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                this.Dispatcher.BeginInvoke(new ThreadStart(delegate
                {
                }), DispatcherPriority.ApplicationIdle, new object[0]);
                m_Initialize_Class();
                mUser_SelectAccType(lastAccType);
            }
            finally
            {
                IsEnabled = true;
            }
        }

        #endregion


        private void tableView_define_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // Focus changes and mouse clicks both lead to the same selection, so clicking the
            // already focused definition rebuilds its code view.
            mUser_tableView_define_selected((DataRowView)gridControl_define.GetFocusedRow()); 
        }

        private void tableView_define_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mUser_tableView_define_selected((DataRowView)gridControl_define.GetFocusedRow());
        }

        /// <summary>
        /// Selects a definition from the definition grid: stores it, sets the delete and move
        /// buttons from its CCD flags and rebuilds dvGrid. Unlike Finance_GridTree_init, it applies
        /// no depth defaults and no CDD_SEQ overrides.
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
                // The flags are cast straight to bool; an exception here is shown and skips the
                // rebuild below, while dvTmpDefineList already holds the new row.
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
        /// Cancels editing when there is no current row or the row is a system row; a DBNull
        /// CD_SYSTEM reads as null and stays editable.
        /// </summary>
        private void CodeList_TableView_ShowingEditor(object sender, DevExpress.Xpf.Grid.TreeList.TreeListShowingEditorEventArgs e)
        {
            DataRowView dataRowView = CodegridControl.CurrentItem as DataRowView;
            if (dataRowView == null)
            {
                e.Cancel = true;
                return;
            }

            if (dataRowView["CD_SYSTEM"] as bool? == true)
            {
                e.Cancel = true;
                MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }  
        }

        /// <summary>
        /// Handles a grid-typed cell edit with the same rules as the tree-list handler for text,
        /// sort number, code and in-use flag, but without the system-row, usage and duplicate-code
        /// checks and without the donation column.
        /// </summary>
        private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            CodeList_TableView.CloseEditor();

            DataRow _r = null;
            try
            {
                _r = ((DataRowView)CodegridControl.GetFocusedRow()).Row;

                switch (e.Column.Name)
                {
                    // 항목 수정
                    case "CodegridColumn_Text":
                    

                        // 계정 항목 명칭 확인
                        if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);

                            _r["CD_TEXT"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        ImportType? _sync = null;
                        switch (dvTmpDefineList["CDD_SEQ"].ToString())
                        {
                            case "18":
                                _sync = ImportType.Offering;
                                break;
                            case "28":
                                _sync = ImportType.Income;
                                break;
                            case "20":
                                _sync = ImportType.Expense;
                                break;
                            default:
                                _sync = null;
                                break;
                        }

                        // 상위 계정 명칭
                        string _d1Text = null;
                        string _d2Text = null;
                        string _d1Seq = null;
                        if (_r["CD_TREE_DEPTH"].ToString() == "3")
                        {
                            foreach (DataRowView _p in dvGrid)
                            {
                                if (_r["CD_PARENT_CD_SEQ"].ToString() == _p["CD_SEQ"].ToString() && _p["CD_TREE_DEPTH"].ToString() == "2")
                                {
                                    _d2Text = _p["CD_TEXT"].ToString();
                                    _d1Seq = _p["CD_PARENT_CD_SEQ"].ToString();
                                    break;
                                }
                            }
                            foreach (DataRowView _p in dvGrid)
                            {
                                if (_d1Seq == _p["CD_SEQ"].ToString() && _p["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    _d1Text = _p["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }

                        if (_r["CD_TREE_DEPTH"].ToString() == "2")
                        {
                            foreach (DataRowView _p in dvGrid)
                            {
                                if (_r["CD_PARENT_CD_SEQ"].ToString() == _p["CD_SEQ"].ToString() && _p["CD_TREE_DEPTH"].ToString() == "1")
                                {
                                    _d1Text = _p["CD_TEXT"].ToString();
                                    break;
                                }
                            }
                        }

                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, e.Value.ToString().Trim().Replace("'", ""), null, null, null, _sync, e.OldValue.ToString(), _d1Text, _d2Text, null);
                        break;

                    // 정렬순서
                    case "CodegridColumn_SORT_NO":
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            int _int = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
                            dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, null, null, _int, null, null);
                        }
                        else
                        {
                            _r["CD_SORT_NO"] = e.OldValue;
                            e.Handled = true;
                            MessageBox.Show("정렬번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        break;
                    
                    // 계정코드
                    case "CodegridColumn_Code":
                        // 계정 코드 확인
                        if(string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
                        {
                            MessageBox.Show("코드 항목을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            _r["CD_CODE"] = e.OldValue;
                            e.Handled = true;
                            return;
                        }

                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], e.Value.ToString().Trim().Replace("'", ""), null, null, null, null, null, null);
                        break;

                    //사용여부
                    case "CodegridColumn_CD_USED":
                        dbCmdHelper.mChristCode_Update(_r, (int)_r["CD_SEQ"], null, null, null, null, null, bool.Parse(e.Value.ToString()), null);
                        break;

                    default:
                        MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The catch restores the old value only for the listed column names; other columns
                // keep the edited value.
                switch (e.Column.Name)
                {
                    case "gridColumn_IN_DATE":
                        _r["FI_IN_DATE"] = e.OldValue;
                        break;

                    case "gridColumn_PAY_TYPE":
                        _r["FI_PAY_TYPE"] = e.OldValue;
                        break;

                    case "gridColumn_COMM_GIFTER":
                        _r["FI_COMM_GIFTER"] = e.OldValue;
                        break;

                    case "gridColumn_ACCOUNT":
                        _r["FI_ACCOUNT_NAME"] = e.OldValue;
                        break;

                    case "CodegridColumn_SORT_NO":
                        _r["CD_SORT_NO"] = e.OldValue;
                        break;
                    case "gridColumn_WORSHIP_SEQ":
                        _r["FI_WORSHIP_NAME"] = e.OldValue;
                        break;

                    case "CodegridColumn_CD_USED":
                        _r["CD_USED"] = e.OldValue;
                        break;

                    case "gridColumn_COMMENT":
                        _r["FI_COMMENT"] = e.OldValue;
                        break;
                }
                MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + ex.Message);
            }
        }

        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rbtn = (RadioButton)sender;
            // The radio button's CommandParameter text is the category key, such as f1 or o2.
            mUser_SelectAccType(rbtn.CommandParameter.ToString());
        }

        internal void mUser_SelectAccType(string getAccType)
        {
            // The views, define row and account grid are reset, so a failing filter does not
            // leave a previous category bound.
            lastAccType = getAccType;
            dvCodeDfFinance = null;
            dvGrid = null;
            dvTmpDefineList = null;
            CodegridControl.ItemsSource = null;
            // f1 shows definitions with CDD_TYPE 7; f2, f3 and o1 show the single definitions 28,
            // 20 and 21; o2, d1, any other key and null show CDD_TYPE -1, the same filter as the
            // initial load.
            switch (getAccType)
            {
                case "f1":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = 7 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "f2":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_SEQ = 28 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "f3":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_SEQ = 20 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "o1":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_SEQ = 21 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "o2":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = -1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                case "d1":
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = -1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
                default:
                    dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"], "CDD_TYPE = -1 ", "CDD_SORT_NO ASC", DataViewRowState.CurrentRows);
                    break;
            }

            // After rebinding, focus moves to the first definition row of the new list.
            gridControl_define.ItemsSource = dvCodeDfFinance;
            tableView_define.MoveFirstRow();
        }

        private void dateEdit_Search_OM_YEAR_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
        }

        private void dateEdit_BtnInfo_Reflash_OM_YEAR_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Both the up and the down button call this; the sender tells the direction.
        /// </summary>
        private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
        {
            // Any sender other than buttonModyMovDown moves the code up.
            mUser_Account_Move(sender == buttonModyMovDown ? 1 : -1);
        }
    }
}
