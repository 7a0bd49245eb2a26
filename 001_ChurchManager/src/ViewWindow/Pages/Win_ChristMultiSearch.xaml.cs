/*
 * A member search dialog in single- or multi-select mode. The caller passes an ArrayList for the
 * result, a list of member sequence numbers to exclude, and up to three initial search texts. The
 * constructor sets the mode, stores the filters, binds the grid to the CHRIST_MEMBER table of a
 * new DsUCMS dataset, fills the search box and runs a first search. Later searches are run by the
 * button, by edit-value changes and by combo changes. Choosing a row clears listResult, adds one
 * cloned DataTable holding either the focused row or all checked rows, and closes the window. A
 * caller that passed a non-null list reads the result from that same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// Win_ChristMultiSearch.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Win_ChristMultiSearch : Window
    {
        DsUCMS dsCmsSys;
        DbCmdHelper dbCmdHelper;

        DataTable dtChrist;

        /// <summary>
        /// Receives a single DataTable per completed selection; it stays empty if single mode finds
        /// no focused row.
        /// </summary>
        ArrayList listResult;
        bool is_MultiSelected;

        string get_acc_Code;
        string get_acc_Name;
        string get_acc_Search;

        /// <summary>
        /// Stays null when the caller passes null or an empty list, so no exclusions are added to
        /// the search key.
        /// </summary>
        List<string> get_not_acc_CmSeq;

        public Win_ChristMultiSearch(ArrayList arg_Rtn_Christ, bool arg_Is_Multi_Select, List<string> arg_Not_CmSeq, string arg_vertiSearch, string arg_cm_code, string arg_cm_name)
        {
            InitializeComponent();
            is_MultiSelected = false;
            if(arg_Is_Multi_Select)
            {
                mUser_SelectMode_Multi_Go();
            }
            else
            {
                mUser_SelectMode_Single_Go();
            }

            get_acc_Code = null;
            get_acc_Name = null;
            get_acc_Search = null;

            get_not_acc_CmSeq = null;

            // The three initial values are trimmed here; m_Initialize_Class_GO later decides which
            // one ends up in the search box.
            if (!string.IsNullOrEmpty(arg_cm_code))
            { get_acc_Code = arg_cm_code.Trim(); }

            if (!string.IsNullOrEmpty(arg_cm_name))
            { get_acc_Name = arg_cm_name.Trim(); }

            if (!string.IsNullOrEmpty(arg_vertiSearch))
            { get_acc_Search = arg_vertiSearch.Trim(); }

            // 사용금지 교인번호들
            if (arg_Not_CmSeq != null && arg_Not_CmSeq.Count > 0)
            { get_not_acc_CmSeq = arg_Not_CmSeq; }

            // 결과창
            listResult = arg_Rtn_Christ;

            // Must run before the first search, because dtChrist is assigned there and the search
            // fills it.
            m_Initialize_Class();
            
            button_Search_Christian_Click(null, null);

            TextEdit_Search_Christian.Focus();
            // Places the caret after any prefilled text so that typing appends to it.
            TextEdit_Search_Christian.Select(TextEdit_Search_Christian.Text.Length, 0);
        }

        private void _PopChristSearchMulti_Loaded(object sender, RoutedEventArgs e) //  Window_Loaded
        {

        }

        public void mUser_SelectMode_Single_Go()
        {
            is_MultiSelected = false;
            grdColumn_Checked.Visible = false;
        }

        public void mUser_SelectMode_Multi_Go()
        {
            is_MultiSelected = true;
            grdColumn_Checked.Visible = true;
        }

        private void m_Initialize_Class()
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                Thread.Sleep(200);
                m_Initialize_Class_GO();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                // Runs in finally, so the window is re-enabled and the loading overlay hidden even
                // when initialization throws.
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        private void m_Initialize_Class_GO()
        {
            this.dsCmsSys = new DsUCMS();
            this.dbCmdHelper = App.dbCmdHelper;

            // dtChrist is a table of this same dataset and is bound through DefaultView, so later
            // searches that refill it show up in the grid without rebinding.
            this.dsCmsSys.Tables["CHRIST_CODE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            
            this.dtChrist = dsCmsSys.Tables["CHRIST_MEMBER"];

            App.appDateTimeNowInit = this.dbCmdHelper.get_ToDay();
            
            this.christList_GridControl.ItemsSource = dtChrist.DefaultView;

            TextEdit_Search_Christian.Text = "";
            // Each non-empty value overwrites the one before, so get_acc_Search wins over
            // get_acc_Name, which wins over get_acc_Code; for example, code "100" with name "abc"
            // leaves "abc".
            if (!string.IsNullOrEmpty(get_acc_Code))
            {
                TextEdit_Search_Christian.Text = get_acc_Code;
            }
            if (!string.IsNullOrEmpty(get_acc_Name))
            {
                TextEdit_Search_Christian.Text = get_acc_Name;
            }
            if (!string.IsNullOrEmpty(get_acc_Search))
            {
                TextEdit_Search_Christian.Text = get_acc_Search;
            }
        }

        private void mUser_ChristanList_Select()
        {
            try
            {
                ChristListSearchKey c_wK = new ChristListSearchKey();
                // Quotes are stripped and the text trimmed; if nothing is left, ar_VarietySearch
                // stays unset. For example, "'  '" becomes blank, so no text filter is applied.
                if (!string.IsNullOrWhiteSpace(TextEdit_Search_Christian.Text.Trim().Replace("'", "")))
                {
                    c_wK.ar_VarietySearch = TextEdit_Search_Christian.Text.Trim().Replace("'", "");
                }
                if (get_not_acc_CmSeq != null)
                {
                    // Excluded member sequence numbers go into the key's
                    // list_OrgnizedMember_NotIn.
                    c_wK.list_OrgnizedMember_NotIn.AddRange(get_not_acc_CmSeq);
                }

                // Clearing first makes each search replace the previous results instead of adding
                // to them.
                this.dtChrist.Clear();
                App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, c_wK);
            }
            catch (Exception e1)
            {
                // Errors are shown here and not rethrown, so the catch in
                // button_Search_Christian_Click does not see search failures.
                MessageBox.Show("목록 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요\n\n" + e1.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs in finally, so the grid moves to its first row even after a failed search.
                this.christList_GridControl.View.MoveFirstRow();
            }
        }

        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Commits a check box that is still being edited, so its value is in the row before
            // the first row's flag is read.
            christList_TableView.CommitEditing();

            // Exits when there are no rows or the first row's flag is empty; a DBNull value
            // converts to an empty string.
            if(this.dtChrist.Rows.Count < 1 || string.IsNullOrWhiteSpace(this.dtChrist.Rows[0]["CM_GRID_CHECKED"].ToString()))
            {
                return;
            }

            // The first row drives the toggle: if it is unchecked, every row is checked, otherwise
            // every row is unchecked. For example, first row false with the others mixed gives all
            // true.
            bool bol_checked = false;
            if(!(bool)dtChrist.Rows[0]["CM_GRID_CHECKED"])
            {
                bol_checked = true;
            }

            foreach (DataRowView w_dv in dtChrist.DefaultView)
            {
                w_dv.Row["CM_GRID_CHECKED"] = bol_checked;
            }
        }
        private void christList_TableView_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if(this.christList_GridControl.SelectedItem == null)
                {
                    return;
                }
                mUser_Select_Christ();
            }
        }

        private void christList_TableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "grdColumn_Checked")
            {
                // Handled is set only when the check box is changing to true; unchecking leaves
                // the event untouched.
                bool? Value = e.Value as bool?;
                if (Value == true)
                {
                    e.Handled = true;
                }
            }
        }

        private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!this.is_MultiSelected)
            {
                mUser_Select_Christ();
            }
            else
            {
                DevExpress.Xpf.Grid.TableView w_TableView = (DevExpress.Xpf.Grid.TableView)sender;
                w_TableView.GetRowHandleByMouseEventArgs(e);

                // Double-clicks that are not over a column return without changing any check.
                DevExpress.Xpf.Grid.GridColumn w_GridDataColumn = w_TableView.GetColumnByMouseEventArgs(e) as DevExpress.Xpf.Grid.GridColumn;
                if (w_GridDataColumn == null)
                {
                    return;
                }

                // Toggles the grid's selected item, which is read from the grid and not from the
                // row under the pointer.
                DataRowView w_drv = (DataRowView)this.christList_GridControl.SelectedItem;
                if (w_drv == null)
                    return;

                // Rows with IS_ORGNIZE true are forced to unchecked, so they cannot be checked by
                // double-click.
                if (w_drv["IS_ORGNIZE"] as bool? == true)
                {
                    w_drv["CM_GRID_CHECKED"] = false;
                    return;
                }

                // DBNull counts as unchecked, so the first double-click on a fresh row sets it to
                // true.
                if (w_drv["CM_GRID_CHECKED"] == null || w_drv["CM_GRID_CHECKED"] == DBNull.Value)
                {
                    w_drv["CM_GRID_CHECKED"] = true;
                    return;
                }
                else
                {
                    if ((bool)w_drv["CM_GRID_CHECKED"])
                    {
                        w_drv["CM_GRID_CHECKED"] = false;
                        return;
                    }
                    else
                    {
                        w_drv["CM_GRID_CHECKED"] = true;
                        return;
                    }
                }
            }
        }

        private void mUser_Select_Christ()
        {
            if (this.listResult == null)
            {
                this.listResult = new ArrayList();
            }

            // Clearing first means only the current selection is returned, even if the same list
            // was used before.
            this.listResult.Clear();

            // Clone copies only the schema; ImportRow then copies row values into the new table.
            DataTable dtClone = this.dtChrist.Clone();
            dtClone.Clear();

            if (!this.is_MultiSelected)
            {
                // In single mode, having no focused row returns without closing, which leaves
                // listResult empty.
                DataRowView w_DataRow = christList_GridControl.GetFocusedRow() as DataRowView;
                if (w_DataRow == null)
                {
                    return;
                }

                dtClone.ImportRow(w_DataRow.Row);
                this.listResult.Add(dtClone);
            }
            else
            {
                // Takes the current rows whose CM_GRID_CHECKED is true; with nothing checked, an
                // empty table is still added and the window closes.
                DataView w_dv = new DataView(this.dtChrist, "CM_GRID_CHECKED=True", "", DataViewRowState.CurrentRows);
                foreach (DataRowView w_drow in w_dv)
                {
                    dtClone.ImportRow(w_drow.Row);
                }

                this.listResult.Add(dtClone);
            }

            this.Close();
        }

        #region 버튼 처리
        private void button_Search_Christian_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                mUser_ChristanList_Select();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion

        #region textEdit 요약조회 (특정키)
        private void TextEdit_Search_Christian_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Down)
            {
                if(this.christList_GridControl.VisibleRowCount > 0)
                {
                    this.christList_GridControl.View.Focus();
                }
                e.Handled = true;
            }
            else if (e.Key == Key.Return || e.Key == Key.Return)
            {
                // Enter in the search box confirms the selection and closes the window instead of
                // searching again.
                this.christList_GridControl.View.Focus();
                mUser_Select_Christ();
                e.Handled = true;
            }
        }
        #endregion

        #region textEdit 요약조회 (ESC키)
        private void TextEdit_Search_Christian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                TextEdit_Search_Christian.Text = "";
            }
        }

        #endregion

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            // dtChrist is null only before initialization has assigned it.
            if (this.dtChrist == null)
            {
                return;
            }
            this.mUser_Select_Christ();
        }

        #region ComboBox 편집 관련 (SelectedIndexChanged)
        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Skips searching while a class-initialization process is running, either in general
            // or for "PopChristSearchMulti", and also when the sender is null.
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti"))
            {
                return;
            }
            if (sender == null)
                return;

            button_Search_Christian_Click(null, null);
        }
        #endregion

        private void christList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every edit-value change runs the search again with the current text.
            button_Search_Christian_Click(null, null);
        }
    }
}
