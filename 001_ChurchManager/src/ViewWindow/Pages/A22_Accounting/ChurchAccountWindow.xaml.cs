/*
 * Shows a DevExpress grid of code rows filtered by a search box and hands the row the user picks
 * back to the caller through the ArrayList given to the constructor. The constructor only stores
 * its arguments. Loaded runs m_Initialize_Class, which binds an empty CHRIST_CODE-shaped table to
 * the grid, fills the search box from the passed code or name, and runs the first search. Every
 * search goes through button_Search_Click into mUser_List_Select, which refills the same dtList in
 * place. Double-click, Enter in the grid or the search box, and the hidden select button all call
 * mUser_Select_Item, which copies the focused row into a new table, stores it in the result list
 * and closes the window.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// ChurchAccountWindow.xaml에 대한 상호 작용 논리 
    /// </summary>
    public partial class ChurchAccountWindow : Window
    {
        #region ========== 일반 참조변수 ==================================
        /// <summary>
        /// Grid source, created once from the CHRIST_CODE schema and afterwards only cleared and
        /// refilled, so the grid's binding to its DefaultView stays valid.
        /// </summary>
        private DataTable dtList = null;
        /// <summary>
        /// Reaches the query only for type "5"; type "6" passes null in that position instead.
        /// </summary>
        private bool? get_acc_donation = null;
        /// <summary>
        /// Picks the query branch in mUser_List_Select: "5" and "6" each have a query, and any
        /// other non-blank value leaves the grid empty.
        /// </summary>
        private string get_acc_Type = null;
        private string get_acc_Code = null;
        private string get_acc_Name = null;

        /// <summary>
        /// The caller's list, which receives one DataTable when a row is chosen.
        /// </summary>
        ArrayList listResult = null;
        #endregion

        #region ========== Constructor / Destructor ======================
        /// <summary>
        /// Dialog that searches account or offering codes of a given type and returns the chosen
        /// row through arg_Rtn_Data. An empty type shows an error and closes the window once it
        /// has loaded.
        /// </summary>
        public ChurchAccountWindow(string arg_acc_Type, bool? arg_Id_donation, string arg_acc_Code, string arg_acc_Name, ArrayList arg_Rtn_Data)
        {
            InitializeComponent();
            // Both buttons start hidden, so searching follows the text box and choosing happens by
            // key or double-click.
            this.button_Select_Address.Visibility = Visibility.Hidden;
            this.button_Search.Visibility = Visibility.Hidden;

            this.get_acc_donation = arg_Id_donation;
            this.get_acc_Type = arg_acc_Type;
            this.get_acc_Code = arg_acc_Code;
            this.get_acc_Name = arg_acc_Name;
            this.listResult = arg_Rtn_Data;

            // Only warns here; Win_Loaded does the closing.
            if (String.IsNullOrWhiteSpace(this.get_acc_Type))
            {
                MessageBox.Show("[E:68]", "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region ========== *** Window ControlEvent ***====================
        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading waits for Loaded here, unlike the worship dialog. A missing type closes the
            // window here, before any query.
            if (String.IsNullOrWhiteSpace(this.get_acc_Type)) { this.Close(); return; }
            this.m_Initialize_Class();
        }
        #endregion

        #region ========== *** M_FUNCTION ***============================
        private void m_Initialize_Class()
        {
            try
            {
                // Shows the main frame's loading indicator and disables this window; the finally
                // block undoes both even when a step throws.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                IsEnabled = false;
                this.m_Initialize_Class_GO();

                // The name is written after the code, so when both are given the name ends up in
                // the box, trimmed, replacing the untrimmed name m_Initialize_Class_GO put there.
                if (!string.IsNullOrEmpty(this.get_acc_Code))
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Code.Trim();
                }
                if (!string.IsNullOrEmpty(this.get_acc_Name))
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Name.Trim();
                }
                // The first search uses whatever text ended up in the box; blank text gives an
                // unfiltered search.
                this.button_Search_Click(null, null);

                this.textEdit_Search_Account.Focus();
                // The caret goes to the end, so typing appends to the prefilled term.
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
                // Clone copies the columns only, so the grid starts with the CHRIST_CODE layout
                // and no rows.
                this.dtList = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();
            }
            else {
                this.dtList.Clear();
            }

            this.gridControl.ItemsSource = this.dtList.DefaultView;


            if (!string.IsNullOrWhiteSpace(this.get_acc_Name))
            {
                this.textEdit_Search_Account.Text = this.get_acc_Name;
            }
            else
            {
                this.textEdit_Search_Account.Text = "";
            }
        }


        private void mUser_List_Select()
        {
            string vVariety_Search = null;

            if (!string.IsNullOrWhiteSpace(this.textEdit_Search_Account.Text))
            {
                // Apostrophes are removed before the term reaches the query, e.g. " ab'c " becomes
                // "abc"; blank text leaves the term null.
                vVariety_Search = this.textEdit_Search_Account.Text.Trim().Replace("'", "");
            }

            try
            {
                this.dtList.Clear();
                // Types other than "5" and "6" match no case, so dtList stays empty after the
                // Clear.
                switch (this.get_acc_Type)
                {
                    case "5":
                        App.dbCmdHelper.mChristCode_TreeSelect(this.dtList, false, true, false, 28, this.get_acc_donation, null, null, null, null, vVariety_Search);
                        break;

                    case "6":
                        App.dbCmdHelper.mChristCode_TreeSelect(this.dtList, false, true, false, 20, null, null, null, null, null, vVariety_Search);
                        break;
                }
                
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
            // Up on the top row (handle 0) sends focus back to the search box with the caret at
            // the end, instead of staying in the grid.
            if (e.Key == System.Windows.Input.Key.Up)
            {
                if (this.gridControl.View.FocusedRowHandle == 0)
                {
                    e.Handled = true;
                    this.textEdit_Search_Account.Focus();
                    this.textEdit_Search_Account.Select(this.textEdit_Search_Account.Text.Length, 0);
                }
            }
            else if (e.Key == System.Windows.Input.Key.Return)
            {
                // Enter with no focused row is left unhandled and selects nothing.
                if (this.gridControl.GetFocusedRow() == null) { return; }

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

        private void tableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.mUser_Select_Item();
        }

        private void mUser_Select_Item()
        {
            // The result list is cleared before the row check, so when no row is focused the
            // caller finds an empty list and the window stays open.
            if (this.listResult == null) { this.listResult = new ArrayList(); }
            this.listResult.Clear();

            // The result table shares dtList's columns; ImportRow copies the row, so the result
            // does not depend on dtList, which the next search clears.
            DataTable vResultTable = this.dtList.Clone();
            vResultTable.Clear();

            DataRowView row = this.gridControl.GetFocusedRow() as DataRowView;
            if (row == null) { return; }

            vResultTable.ImportRow(row.Row);
            this.listResult.Add(vResultTable);

            this.Close();
        }
        #endregion

        #region ========== *** 공통버튼이벤트 ***=======================
        /// <summary>
        /// Disables the window for the query; finally re-enables it even if mUser_List_Select
        /// throws from outside its own catch.
        /// </summary>
        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            try
            {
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
                // is focused, e.g. typing a term and pressing Enter takes the top match.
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

        /// <summary>
        /// Returns while a form or the PopChristSearchMulti search is still initializing, so
        /// changes made during setup do not start a search.
        /// </summary>
        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // 폼이 초기화 중인 경우
            if (CommUtility.fn_is_Init_Class_Process()) { return; }
            // 교인검색이 초기화 중인 경우
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti")) { return; }

            if (sender == null) { return; }

            this.button_Search_Click(null, null);
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every edit reruns the query, so the grid follows the search box as the user types.
            this.button_Search_Click(null, null);
        }
        #endregion
    }
}
