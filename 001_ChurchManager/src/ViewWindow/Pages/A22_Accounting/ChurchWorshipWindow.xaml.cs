/*
 * Shows rows from fWorship_Sys_Select in a DevExpress grid filtered by a search box, and returns
 * the row the user picks to the caller through the ArrayList given to the constructor. Loading
 * happens in the constructor: m_Initialize_Class binds an empty table from fWorship_Sys_Tbl, puts
 * the search term, name or code in the box and runs the first search, while Win_Loaded does
 * nothing. Searches go through button_Search_Click into mUser_List_Select, which refills dtList in
 * place. Double-click, Enter in the grid or the search box, and the hidden select button all call
 * mUser_Select_Item, which always closes the window.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// ChurchWorshipWindow.xaml에 대한 상호 작용 논리 
    /// </summary>
    public partial class ChurchWorshipWindow : Window
    {
        #region ========== 일반 참조변수 ==================================
        /// <summary>
        /// Grid source, made once by fWorship_Sys_Tbl and afterwards cleared and refilled, so the
        /// grid binding stays valid.
        /// </summary>
        private DataTable dtList = null;
        private string get_acc_Code = null;
        private string get_acc_Name = null;
        /// <summary>
        /// Initial search text; when set, it takes priority over the passed code and name.
        /// </summary>
        private string get_acc_Search = null;

        /// <summary>
        /// The caller's list, which receives exactly one DataTable when the window closes through
        /// selection.
        /// </summary>
        ArrayList listResult = null;
        #endregion

        #region ========== Constructor / Destructor ======================
        public ChurchWorshipWindow(ArrayList arg_Rtn_Data, bool arg_Is_Multi_Select, string arg_vertiSearch, string arg_acc_code, string arg_acc_name)
        {
            InitializeComponent();
            this.button_Select_Address.Visibility = Visibility.Hidden;

            // Each non-empty text argument is trimmed before it is stored.
            if (!string.IsNullOrEmpty(arg_acc_code))
            {
                this.get_acc_Code = arg_acc_code.Trim();
            }
            if (!string.IsNullOrEmpty(arg_acc_name))
            {
                this.get_acc_Name = arg_acc_name.Trim();
            }
            if (!string.IsNullOrEmpty(arg_vertiSearch))
            {
                this.get_acc_Search = arg_vertiSearch.Trim();
            }
            this.listResult = arg_Rtn_Data;
            // Setup runs at once, before the window is shown.
            this.m_Initialize_Class();
        }
        #endregion

        #region ========== *** Window ControlEvent ***====================
        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region ========== *** M_FUNCTION ***============================
        private void m_Initialize_Class()
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                IsEnabled = false;
                this.m_Initialize_Class_GO();

                // Later assignments win: search term over name over code, e.g. a code and a name
                // with no search term show the name.
                this.textEdit_Search_Account.Text = "";
                if (!string.IsNullOrWhiteSpace(this.get_acc_Code))
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Code;
                }
                if (!string.IsNullOrWhiteSpace(this.get_acc_Name))
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Name;
                }
                if (!string.IsNullOrWhiteSpace(this.get_acc_Search))
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Search;
                }
                this.button_Search_Click(null, null);

                this.textEdit_Search_Account.Focus();
                this.textEdit_Search_Account.Select(this.textEdit_Search_Account.Text.Length, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void m_Initialize_Class_GO()
        {
            if (this.dtList == null)
            {
                this.dtList = App.dbCmdHelper.fWorship_Sys_Tbl();
            }
            // Clear runs on every call, so a table that already holds rows starts empty.
            this.dtList.Clear();

            this.gridControl.ItemsSource = this.dtList.DefaultView;
        }


        private void mUser_List_Select()
        {
            string vVariety_Search = null;

            if (!string.IsNullOrWhiteSpace(this.textEdit_Search_Account.Text))
            {
                vVariety_Search = this.textEdit_Search_Account.Text.Trim().Replace("'", "");
                // Text of only apostrophes and spaces, e.g. " ' ", trims to "'" and strips to "",
                // which is reset to null so no empty term is sent.
                if (string.IsNullOrWhiteSpace(vVariety_Search))
                {
                    vVariety_Search = null;
                }
            }

            // Paging is off and cws_used is on; a null term means no text filter.
            fWorship_Sys_Search vSearch = new fWorship_Sys_Search();
            {
                vSearch.page_IsPageing = false;
                vSearch.ar_VarietySearch = vVariety_Search;
                vSearch.cws_used = true;
            }

            try
            {
                this.dtList.Clear();
                App.dbCmdHelper.fWorship_Sys_Select(this.dtList, null, true, vSearch);

                // Focuses the first result so Enter or Down acts on a row at once.
                this.gridControl.View.MoveFirstRow();
            }
            catch (Exception ex)
            {
                // Query errors are shown here and not rethrown, so button_Search_Click's catch
                // does not see them.
                MessageBox.Show("불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region ========== *** tableView 이벤트 ***=======================
        private void gridControl_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Up)
            {
                // Up on the top row (handle 0) sends focus back to the search box with the caret
                // at the end.
                if (this.gridControl.View.FocusedRowHandle == 0)
                {
                    e.Handled = true;
                    this.textEdit_Search_Account.Focus();
                    this.textEdit_Search_Account.Select(this.textEdit_Search_Account.Text.Length, 0);
                }
            }
            else if (e.Key == System.Windows.Input.Key.Return)
            {
                if (this.gridControl.GetFocusedRow() == null) { return; }

                e.Handled = true;
                this.mUser_Select_Item();
            }
        }

        private void tableView_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // This checks SelectedItem, while mUser_Select_Item reads the focused row.
                if (this.gridControl.SelectedItem == null) { return; }

                e.Handled = true;
                this.mUser_Select_Item();
            }
        }

        private void tableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Only a change to checked in the check column is marked handled; unchecking passes
            // through.
            if (e.Column.Name == "grdColumn_Checked")
            {
                bool? vIsChecked = e.Value as bool?;
                if (vIsChecked == true)
                {
                    e.Handled = true;
                }
            }
        }

        private void tableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
        }

        private void tableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.mUser_Select_Item();
        }

        private void mUser_Select_Item()
        {
            if (this.listResult == null) { this.listResult = new ArrayList(); }
            this.listResult.Clear();

            // The empty result table is added before the row check, so the caller always gets one
            // table, holding one row or none when nothing was focused, and the window closes
            // either way.
            DataTable vResultTable = this.dtList.Clone();
            vResultTable.Clear();
            this.listResult.Add(vResultTable);

            DataRowView row = this.gridControl.GetFocusedRow() as DataRowView;
            if (row != null)
            {
                // ImportRow copies the row, so the result does not depend on dtList, which the
                // next search clears.
                vResultTable.ImportRow(row.Row);
            }
            this.Close();
        }
        #endregion

        #region ========== *** 공통버튼이벤트 ***=======================
        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disables the window for the query; finally re-enables it even if
                // mUser_List_Select throws from outside its own catch.
                IsEnabled = false;

                this.mUser_List_Select();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                IsEnabled = true;
            }
        }
        private void textEdit_Search_Account_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Down)
            {
                this.gridControl.View.Focus();
                // A negative handle means no row has focus, so the first row is focused and Down
                // lands on a row whenever results exist.
                if (this.gridControl.View.FocusedRowHandle < 0) { this.gridControl.View.MoveFirstRow(); }

                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Return)
            {
                // Enter in the search box chooses the focused row, or the first result when none
                // is focused; with no results it still closes and returns an empty table.
                this.gridControl.View.Focus();
                if (this.gridControl.View.FocusedRowHandle < 0) { this.gridControl.View.MoveFirstRow(); }
                this.mUser_Select_Item();

                e.Handled = true;
            }
        }

        private void textEdit_Search_Account_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                // Empty text gives mUser_List_Select a null term, so the next search is
                // unfiltered.
                this.textEdit_Search_Account.Text = "";
            }
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            if (this.dtList == null) { return; }
            this.mUser_Select_Item();
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every edit reruns the query, so the grid follows the search box as the user types.
            this.button_Search_Click(null, null);
        }
        #endregion

    }
}
