/*
 * Pop-up picker that lets the user choose one account code row. The caller passes an account type,
 * a depth, an optional code and name, and an ArrayList. On load the window queries the code table
 * through DbCmdHelper_SimpleBook into the CODE_DATA table shown in the grid, and each change of
 * the search text runs the query again. Picking a row by Enter or double-click clears the caller's
 * list, adds a one-row copy of that row as a DataTable, and closes the window. The Down and Up
 * keys move keyboard focus between the search box and the grid.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Data;
using DevExpress.Xpf.Grid;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class WinSimpleAccount : Window
    {
        /// <summary>
        /// dsSimpleBook is kept across re-initialisation and cleared rather than recreated; dtList
        /// is its CODE_DATA table, which is the grid's data source.
        /// </summary>
        private Ds_SimpleBook dsSimpleBook;
        private DataTable dtList;
        private DbCmdHelper_SimpleBook dbCmdHelper;


        string get_acc_Type = null;     //1:수입, 2:지출, 3:개인지출
        string get_acc_Depth = null;    //계정과목 Depth
        string get_acc_Code = null;     //계정과목코드
        string get_acc_Name = null;     //계정과목명

        /// <summary>
        /// The list object the caller handed in; the result is written into it so the caller can
        /// read it after the window closes.
        /// </summary>
        ArrayList listResult = null;

        public WinSimpleAccount(string arg_acc_Type, string arg_acc_Depth, string arg_acc_Code, string arg_acc_Name, ArrayList arg_Rtn_Data)
        {
            InitializeComponent();

            button_Select_Address.Visibility = Visibility.Collapsed;
            this.get_acc_Type = arg_acc_Type;
            this.get_acc_Depth = arg_acc_Depth;
            this.get_acc_Code = arg_acc_Code;
            this.get_acc_Name = arg_acc_Name;
            this.listResult = arg_Rtn_Data;

            // With no type the constructor stops here and leaves the default titles; Win_Loaded
            // then closes the window before any query runs.
            if (string.IsNullOrWhiteSpace(get_acc_Type))
            {
                MessageBox.Show("[E:68]수입/지출/자신 구분을 선택하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            // An empty depth falls back to "2", the level whose list hides code 101 in
            // m_Initialize_Class_GO.
            if (string.IsNullOrEmpty(get_acc_Depth))
            {
                get_acc_Depth = "2";
            }

            // Types "1", "2" and "8" get their own title and placeholder text; any other value,
            // including "3", uses the generic account title.
            switch (get_acc_Type)
            {
                case ("1"):
                    textBlock_Main_Title.Text = "수입계정";
                    textEdit_Search_Account.NullText = "교회계정";
                    break;
                case ("2"):
                    textBlock_Main_Title.Text = "지출계정";
                    textEdit_Search_Account.NullText = "교회계정";
                    break;
                case ("8"):
                    textBlock_Main_Title.Text = "발행구분";
                    textEdit_Search_Account.NullText = "발행구분";
                    break;

                default:
                    textBlock_Main_Title.Text = "계정과목";
                    textEdit_Search_Account.NullText = "계정과목";
                    break;
            }

            // Depth 3 and 4 show the grdColumn_Name_D3 column in place of grdColumn_Name.
            if (arg_acc_Depth == "3" || arg_acc_Depth == "4")
            {
                grdColumn_Name.Visible = false;
                grdColumn_Name_D3.Visible = true;
            }
            else
            {
                grdColumn_Name.Visible = true;
                grdColumn_Name_D3.Visible = false;
            }

        }
        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(get_acc_Type))
            {
                this.Close();
                return;
            }
            m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();


                m_Initialize_Class_GO();


                // 계정과목 Code No가 있을경우 계정과목코드 검색이후 Name으로 검색 실행
                if (!string.IsNullOrEmpty(get_acc_Code))
                {
                    textEdit_Search_Account.Text = get_acc_Code;
                }
                // When both a code and a name are given, the name is set second and wins, so the
                // first search runs on the name.
                if (!string.IsNullOrEmpty(get_acc_Name))
                {
                    textEdit_Search_Account.Text = get_acc_Name;
                }

                // Runs the first query directly, then returns focus to the search box with the
                // caret at the end so the user can keep typing.
                button_Search_Click(null, null);
                textEdit_Search_Account.Focus();
                textEdit_Search_Account.Select(textEdit_Search_Account.Text.Length, 0);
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
            // A new command helper is made on every initialisation, bound to the application-wide
            // connection data.
            this.dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);

            if (dsSimpleBook == null)
            {
                dsSimpleBook = new Ds_SimpleBook();
            }
            else
            {
                dsSimpleBook.Clear();
            }

            this.dsSimpleBook.Tables["CODE_DATA"].Clear();
            this.dsSimpleBook.Tables["CODE_DEFINE"].Clear();
            this.dtList = dsSimpleBook.Tables["CODE_DATA"];

            // The grid is bound to the table's DefaultView, so the row filter set next and every
            // later refill of dtList appear in the grid without rebinding.
            this.gridControl.ItemsSource = this.dtList.DefaultView;
            // 헌금(101) is entered on the offering page only, so the 분류 (depth 2) list leaves it out.
            if (get_acc_Depth == "2") this.dtList.DefaultView.RowFilter = "CD_CODE <> '101'";

            if (!string.IsNullOrWhiteSpace(get_acc_Name))
            {
                textEdit_Search_Account.Text = get_acc_Name;
            }
            else
            {
                textEdit_Search_Account.Text = "";
            }

        }


        private void mUser_List_Select()
        {
            string get_Text = null;
            if (!string.IsNullOrWhiteSpace(textEdit_Search_Account.Text))
            {
                // The search text is trimmed and single quotes are removed, so " O'Neil " becomes
                // "ONeil"; text that is blank after this becomes null, and the query then gets no
                // text filter.
                get_Text = textEdit_Search_Account.Text.Trim().Replace("'", "");
                if (string.IsNullOrWhiteSpace(get_Text))
                {
                    get_Text = null;
                }
            }


            string kind_Cd = null;
            string account_Code = null;     //교회계정 / 자선지출
            string account_D2_Code = null;  //지출계정

            // Depth decides which parameter carries the type: with type "2" and depth "3",
            // account_D2_Code is "2" and account_Code stays null; with depth "2" it is the other
            // way round.
            if (get_acc_Depth == "3" || get_acc_Depth == "4")
            {
                account_D2_Code = get_acc_Type;
            }
            else
            {
                account_Code = get_acc_Type;
            }


            try
            {
                // The table is cleared before the fill so the grid shows only this query's rows;
                // focus then moves to the first row.
                this.dtList.Clear();
                this.dbCmdHelper.mCodeData_TreeSelect(this.dtList,
                       false, true, null, null, 
                       kind_Cd, account_Code, account_D2_Code,
                       get_acc_Depth, null, get_Text);

                this.gridControl.View.MoveFirstRow();

            }
            catch (Exception ex)
            {
                // A failed query is reported in a message box instead of being thrown, after
                // dtList has already been cleared.
                MessageBox.Show("불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message
                    , "[ERROR]", MessageBoxButton.OK
                    , MessageBoxImage.Error);
            }

        }

        #region  gridControl SelectRow
        private void gridControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {


            if (e.Key == Key.Up)
            {
                // Up on the first grid row (handle 0) hands focus back to the search box with the
                // caret at the end; on other rows the key moves within the grid as usual.
                if (this.gridControl.View.FocusedRowHandle == 0)
                {
                    e.Handled = true;
                    textEdit_Search_Account.Focus();
                    textEdit_Search_Account.Select(textEdit_Search_Account.Text.Length, 0);
                }
                return;
            }
            
            if (e.Key == Key.Return)
            {
                // Enter picks the focused row and does nothing when no row is focused.
                if (this.gridControl.GetFocusedRow() == null)
                {
                    return;
                }
                e.Handled = true;
                mUser_Select_Item();
                return;
            }

        }

        /// <summary>
        /// gridView Object KeyDown Event
        /// </summary>
        private void tableView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (gridControl.SelectedItem == null)
                {
                    return;
                }

                e.Handled = true;
                mUser_Select_Item();
                return;
            }
        }
        #endregion


        #region  gridControl SelectRow                   
        private void tableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (((GridColumn)e.Column).Name == "grdColumn_Checked")
            {
                // When a grdColumn_Checked cell is being set to true, the event is marked handled;
                // unchecking and other columns pass through untouched.
                bool? get_Check = e.Value as bool?;
                if (get_Check == true)
                {
                    e.Handled = true;
                    return;
                }
                return;
            }
        }
        #endregion



        private void tableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void tableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            mUser_Select_Item();
            return;

        }
        private void mUser_Select_Item()
        {

            // The caller's list is emptied before a row is looked up, so it stays empty when no
            // row is focused, and the window then stays open.
            if (this.listResult == null)
            {
                this.listResult = new ArrayList();
            }
            this.listResult.Clear();


            // Clone copies only the columns of dtList, and ImportRow copies the focused row's
            // values into it, so the caller receives a one-row table that is not tied to the
            // grid's table.
            DataTable dt = dtList.Clone();
            dt.Clear();
            DataRowView row = this.gridControl.GetFocusedRow() as DataRowView;
            if (row == null)
            {
                return;
            }
            dt.ImportRow(row.Row);

            this.listResult.Add(dt);
            this.Close();

        }


        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is disabled for the query and re-enabled in finally, even if the
                // query throws.
                this.IsEnabled = false;

                mUser_List_Select();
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



        /// <summary>
        /// 이름 검색 KeyDown Event
        /// </summary>
        private void textEdit_Search_Account_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus into the grid and, when no row is focused yet (handle below 0),
            // onto the first row.
            if (e.Key == Key.Down)
            {
                this.gridControl.View.Focus();
                if (this.gridControl.View.FocusedRowHandle < 0)
                {
                    this.gridControl.View.MoveFirstRow();
                }
                e.Handled = true;
                return;
            }

            // Enter returns the focused row at once, or the first row when none is focused, so
            // pressing Enter right after typing takes the top match.
            if (e.Key == Key.Return || e.Key == Key.Return)
            {

                this.gridControl.View.Focus();
                if (this.gridControl.View.FocusedRowHandle < 0)
                {
                    this.gridControl.View.MoveFirstRow();
                }
                mUser_Select_Item();
                e.Handled = true;
                return;
            }

        }

        private void textEdit_Search_Account_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape empties the search box.
            if (e.Key == Key.Escape)
            {
                textEdit_Search_Account.Text = "";
            }
        }



        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            if (this.dtList == null)
            {
                return;
            }
            // 검색창이 열린이후에 Close(Row데이터를 전달해준다.)
            mUser_Select_Item();
            return;
        }



        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Runs the query again only when fn_is_Init_Class_Process reports false both with no
            // argument and for "PopChristSearchMulti", and a sender is present.
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            // ChristSearchMulti 에서만 사용
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti"))
            {
                return;
            }

            // 선택해제
            if (sender == null)
            {
                return;
            }

            button_Search_Click(null, null);
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every change of the search text runs a new database query.
            button_Search_Click(null, null);
        }


    }
}
