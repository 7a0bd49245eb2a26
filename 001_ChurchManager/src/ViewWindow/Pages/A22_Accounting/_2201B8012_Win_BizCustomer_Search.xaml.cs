/*
 * Shows a window that searches business companies and returns the chosen row to the caller through
 * the ArrayList passed to the constructor. On load it builds the database helper, gets a
 * DataTable, binds it to the grid, seeds the search box from the constructor arguments and runs a
 * search. Every edit of the search box re-runs the query, which clears and refills that same
 * DataTable. Enter, a double click or the select button copy the focused row into a one-row table,
 * put it in the caller's list and close the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Data;
using System.Collections;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// Interaction logic for _2201B8012_Win_BizCustomer_Search.xaml
    /// </summary>
    public partial class _2201B8012_Win_BizCustomer_Search : Window
    {
        /// <summary>
        /// Made once and then reused: each search clears it and fills it again, so the grid binding
        /// set up on load stays valid.
        /// </summary>
        DataTable dtList;
        DbCmdHelper_SimpleBook dbCmdHelper;

        string get_acc_Type;
        string get_acc_Code;
        string get_acc_Name;
        string get_acc_Search;

        /// <summary>
        /// Holds the caller's list, so whatever mUser_Select_Item adds is what the caller reads
        /// after the window closes.
        /// </summary>
        ArrayList listResult;

        public _2201B8012_Win_BizCustomer_Search(string arg_acc_Type, string arg_VarietySearch,
            string arg_acc_Code, string arg_acc_Name, ArrayList arg_Rtn_Data)
        {
            InitializeComponent();


            this.button_Select_Address.Visibility = Visibility.Hidden;
            this.get_acc_Type = arg_acc_Type;
            this.get_acc_Code = arg_acc_Code;
            this.get_acc_Name = arg_acc_Name;
            this.get_acc_Search = arg_VarietySearch;
            this.listResult = arg_Rtn_Data;
            this.button_Select_Address.Visibility = Visibility.Hidden;


            // The window can only hand back a result through this list, so without one it reports
            // an error and closes.
            if (arg_Rtn_Data == null)
            {
                MessageBox.Show("[E:72] 리턴해줄 데이터가 설정 되지 않았습니다."
                    , ""
                    , MessageBoxButton.OK
                    , MessageBoxImage.Error);

                this.Close();
            }
        }

        private void Win_Loaded(object sender, RoutedEventArgs e)
        {

            this.m_Initialize_Class();
        }
        private void m_Initialize_Class()
        {

            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                this.IsEnabled = false;


                this.m_Initialize_Class_GO();

                // Runs the first query with whatever text m_Initialize_Class_GO has put in the
                // search box.
                this.button_Search_Click();

                this.textEdit_Search_Account.Focus();
                // Puts the caret after the seeded text, so the user can keep typing onto it.
                this.textEdit_Search_Account.Select
                    (this.textEdit_Search_Account.Text.Length, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;

                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        private void m_Initialize_Class_GO()
        {
            dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);

            if (this.dtList == null)
            {
                this.dtList = dbCmdHelper
                    .f_Tbl_Get_BizCompanyInfo();
            }
            else
            {
                dtList.Clear();
            }

            this.gridControl.ItemsSource = dtList.DefaultView;



            // Later checks overwrite earlier ones: with code "A01" and name "Acme", the box ends
            // up as "Acme", and a non-blank search term beats both.
            this.textEdit_Search_Account.Text = "";

            if (!string.IsNullOrWhiteSpace(get_acc_Code))
            {
                this.textEdit_Search_Account.Text = get_acc_Code;
            }
            if (!string.IsNullOrWhiteSpace(get_acc_Name))
            {
                this.textEdit_Search_Account.Text = get_acc_Name;
            }
            if (!string.IsNullOrWhiteSpace(get_acc_Search))
            {
                this.textEdit_Search_Account.Text = get_acc_Search;
            }
        }
        private void mUser_List_Select()
        {
            ArrayList arrCondition = new ArrayList();


            string StrWhere_Search_Account = null;
            if (!string.IsNullOrWhiteSpace(this.textEdit_Search_Account.Text))
            {
                // Single quotes are removed before the text goes into the query, so "O'Neil" is
                // searched as "ONeil"; blank text stays null.
                StrWhere_Search_Account =
                    this.textEdit_Search_Account.Text
                    .Trim().Replace("'", "");
            }



            try
            {
                dtList.Clear();


                // Refills the shared table in place, so the grid bound to its DefaultView shows
                // the new rows without being bound again.
                dbCmdHelper.f_BizComplay_Select
                    (dtList
                    , null
                    , true, null, null, null, StrWhere_Search_Account);


                // Focuses the first result, so Enter or the arrow keys act on a row at once.
                this.gridControl.View.MoveFirstRow();

            }
            catch (Exception ex)
            {
                // Load errors are shown here and not thrown, so the window stays open with an
                // empty list.
                MessageBox.Show("불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message
                    , "[ERROR]"
                    , MessageBoxButton.OK
                    , MessageBoxImage.Error);
            }
        }

        private void gridControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Up)
            {
                // Up on the top row sends focus back to the search box, with the caret at the end,
                // instead of leaving the grid.
                if (this.gridControl.View.FocusedRowHandle == 0)
                {
                    e.Handled = true;

                    this.textEdit_Search_Account.Focus();
                    this.textEdit_Search_Account.Select
                        (this.textEdit_Search_Account.Text.Length, 0);
                }
            }
            else if (e.Key == Key.Enter)
            {
                // With no focused row the key is not marked handled, so the grid handles Enter as
                // usual.
                if (this.gridControl.GetFocusedRow() == null)
                {
                    return;
                }
                e.Handled = true;

                this.mUser_Select_Item();
            }
        }

        private void textEdit_Search_Account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.textEdit_Search_Account.Text = "";
            }
        }

        private void tableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "grdColumn_Checked")
            {
                // Only a true value in the check column is marked handled; false or a non-bool
                // value passes through unchanged.
                bool? isClicked = e.Value as bool?;
                if (isClicked == true)
                {
                    e.Handled = true;
                }
            }
        }

        private void tableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            mUser_Select_Item();
        }
        /// <summary>
        /// Clears the caller's list first, so after a pick it holds exactly one DataTable; with no
        /// focused row it stays empty and the window stays open.
        /// </summary>
        private void mUser_Select_Item()
        {
            if (this.listResult == null)
            {
                this.listResult = new ArrayList();
            }
            this.listResult.Clear();


            ArrayList arrCondition = new ArrayList();


            arrCondition.Clear();

            // Clone copies only the columns, and ImportRow copies the row's values, so the
            // returned table does not change when dtList is cleared by a later search.
            DataTable dtTemp = this.dtList.Clone();
            dtTemp.Clear();

            DataRowView selectedRowView_Columns = this.gridControl.GetFocusedRow() as DataRowView;
            if (selectedRowView_Columns == null)
            {
                return;
            }

            dtTemp.ImportRow(selectedRowView_Columns.Row);

            listResult.Add(dtTemp);

            this.Close();
        }

        private void button_Search_Click()
        {
            try
            {
                // Disables the window while the query runs; finally enables it again even if an
                // error is rethrown.
                this.IsEnabled = false;

                this.mUser_List_Select();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            this.button_Search_Click();
        }

        private void textEdit_Search_Account_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                this.gridControl.View.Focus();

                // If no row is focused yet, the first row is focused, so Down always lands on a
                // result.
                if (this.gridControl.View.FocusedRowHandle < 0)
                {
                    this.gridControl.View.MoveFirstRow();
                }

                e.Handled = true;
            }
            else if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                this.gridControl.View.Focus();

                if (this.gridControl.View.FocusedRowHandle < 0)
                {
                    this.gridControl.View.MoveFirstRow();
                }

                // Enter in the search box picks the focused row, or the first row when none was
                // focused.
                this.mUser_Select_Item();

                e.Handled = true;
            }
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing before the table has been loaded.
            if (dtList == null)
            {
                return;
            }

            this.mUser_Select_Item();
        }
    }
}
