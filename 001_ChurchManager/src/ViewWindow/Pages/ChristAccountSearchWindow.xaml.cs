/*
 * Implements a lookup dialog that lets the user pick one code of a given account type. The
 * constructor stores the type, the preset texts and the caller's ArrayList, and sets the title. On
 * load, the window reads the type's group rows through App.dbCmdHelper, fills the search box from
 * the presets and runs a search that refills dtList, which backs the grid. Edits to the search box
 * rerun the search, except while _IsFireEvent is set during initialization. Choosing a row by
 * Enter, double-click or the select button copies it into a one-row table, makes that table the
 * only item in the list and closes the window.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// ChristAccountSearchWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristAccountSearchWindow : Window
    {
        /// <summary>
        /// Set while m_Initialize_Class writes the presets into the search box, so EditValueChanged
        /// does not start a search for each assignment; the explicit search that follows runs
        /// exactly once.
        /// </summary>
        private bool _IsFireEvent = false;

        private DsUCMS dsCmsSys;
        private DbCmdHelper dbCmdHelper;
        /// <summary>
        /// Rows returned for the account type; only row 0's CD_SEQ is read, as the group key for
        /// every search.
        /// </summary>
        private DataTable dtGroup;
        /// <summary>
        /// Search results; its DefaultView is the grid's ItemsSource, so clearing and refilling
        /// this table updates the grid in place.
        /// </summary>
        private DataTable dtList;

        private string get_acc_Type = string.Empty;
        private string get_acc_Code = string.Empty;
        private string get_acc_Name = string.Empty;
        private string get_acc_Search = string.Empty;
        private ArrayList listResult;

        public ChristAccountSearchWindow(string arg_acc_Type, string arg_acc_search_txt, string arg_acc_Code, string arg_acc_Name, ArrayList arg_Rtn_Data)
        {
            InitializeComponent();

            this.button_Select_Address.Visibility = Visibility.Collapsed;

            this.get_acc_Type = arg_acc_Type;
            this.get_acc_Code = arg_acc_Code;
            this.get_acc_Name = arg_acc_Name;
            this.get_acc_Search = arg_acc_search_txt;
            this.listResult = arg_Rtn_Data;

            // With no account type the title switch is skipped and the window closes once it loads.
            if (string.IsNullOrWhiteSpace(this.get_acc_Type) == true)
            {
                MessageBox.Show("[E:68] 계정분류 코드를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Only the title and the empty-box placeholder depend on the type; an unrecognised
            // code gets the generic label, and the type string itself is still passed unchanged to
            // the query.
            switch (this.get_acc_Type)
            {
                case "SA1":
                    this.textBlock_Main_Title.Text = "성별";
                    this.textEdit_Search_Account.NullText = "성별";
                    break;
                case "A11":
                    this.textBlock_Main_Title.Text = "직분";
                    this.textEdit_Search_Account.NullText = "직분";
                    break;
                case "A12":
                    this.textBlock_Main_Title.Text = "직분상세";
                    this.textEdit_Search_Account.NullText = "직분상세";
                    break;
                case "A13":
                    this.textBlock_Main_Title.Text = "신급";
                    this.textEdit_Search_Account.NullText = "신급";
                    break;
                default:
                    this.textBlock_Main_Title.Text = "교회계정";
                    this.textEdit_Search_Account.NullText = "교회계정";
                    break;
            }
        }

        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.get_acc_Type) == true)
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
                // The window and the main frame's loading overlay stay locked for the whole load;
                // the finally block restores both even when loading throws.
                this._IsFireEvent = true;
                this.IsEnabled = false;
                
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.m_Initialize_Class_GO();

                // The three presets overwrite one another in turn, so the last non-empty one wins:
                // code "A", name "B" and search " x " leave the box holding "x".
                if(string.IsNullOrEmpty(this.get_acc_Code) == false)
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Code;
                }
                if (string.IsNullOrEmpty(this.get_acc_Name) == false)
                {
                    this.textEdit_Search_Account.Text = this.get_acc_Name;
                }
                if (string.IsNullOrEmpty(this.get_acc_Search) == false)
                {
                    this.textEdit_Search_Account.Text= this.get_acc_Search.Trim();
                }

                // Called directly because _IsFireEvent suppressed the change event; the text set
                // above becomes the first filter.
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
                this._IsFireEvent = false;
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void m_Initialize_Class_GO()
        {
            // A new dataset on each load. Clone copies only the table structure, so dtGroup and
            // dtList start empty and share CHRIST_CODE's columns.
            this.dsCmsSys = new DsUCMS();
            this.dbCmdHelper = App.dbCmdHelper;

            this.dsCmsSys.Tables["CHRIST_CODE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();

            this.dtGroup = this.dsCmsSys.Tables["CHRIST_CODE"].Clone();
            this.dtList = this.dsCmsSys.Tables["CHRIST_CODE"].Clone();

            this.dtGroup.Clear();
            // The account type goes in the last argument; the other arguments are false or null.
            this.dbCmdHelper.mChristCode_Select(this.dtGroup,
                                                 false,
                                                null,
                                                null,
                                                null,
                                                this.get_acc_Type);
            // An empty result or a blank CD_SEQ stops initialization; the exception leaves
            // m_Initialize_Class after its finally block has restored the window.
            if (this.dtGroup.Rows.Count == 0 || string.IsNullOrEmpty(this.dtGroup.Rows[0]["CD_SEQ"].ToString()) == true)
            {
                throw new Exception("코드분류 불러오기에 실패하였씁니다.");
            }

            // Bound only after the group check passes, so a failed load leaves the grid unbound.
            this.gridControl.ItemsSource = this.dtList.DefaultView;
        }

        private void mUser_List_Select()
        {
            // Null means no text filter. Single quotes are stripped, so a box holding only "'"
            // becomes empty and is also sent as null.
            String Search_txt = null;
            if (string.IsNullOrWhiteSpace(this.textEdit_Search_Account.Text) == false)
            {
                Search_txt = this.textEdit_Search_Account.Text.Trim().Replace("'", "");
                if (string.IsNullOrWhiteSpace(Search_txt) == true)
                {
                    Search_txt = null;
                }
            }

            try
            {
                this.dtList.Clear();

                // Filters by the group's CD_SEQ and the search text; the "as int?" cast yields
                // null when the stored value is not a boxed int, for example DBNull.
                this.dbCmdHelper.mChristCode_Select( this.dtList,
                                                     false,
                                                     true,
                                                    null,
                                                    this.dtGroup.Rows[0]["CD_SEQ"] as int ? ,
                                                    null,
                                                    null,
                                                    Search_txt);

                this.gridControl.View.MoveFirstRow();
            }
            catch (Exception ex)
            {
                // Query errors are shown here and not rethrown, so button_Search_Click always
                // re-enables the window normally.
                MessageBox.Show("불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void gridControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Up on the first row (handle 0) sends focus back to the search box with the caret at
            // the end, instead of leaving it in the grid.
            if (e.Key == Key.Up)
            {
                if (this.gridControl.View.FocusedRowHandle == 0)
                {
                    e.Handled = true;
                    this.textEdit_Search_Account.Focus();
                    this.textEdit_Search_Account.Select( this.textEdit_Search_Account.Text.Length , 0);
                }
            }
            else if (e.Key == Key.Return)
            {
                // With no focused row, Enter is left unhandled and nothing is chosen.
                if (this.gridControl.GetFocusedRow() == null) { return; }

                e.Handled = true;
                this.mUser_Select_Item();

            }
        }

        private void tableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only for the checkbox column, and only when the new value is true, is the change
            // marked handled; all other columns and values pass through.
            if (e.Column.Name == "grdColumn_Checked")
            {
                if (e.Value as bool? == true)
                {
                    e.Handled = true;
                }
            }
        }

        private void tableView_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.mUser_Select_Item();
        }

        /// <summary>
        /// The list is cleared before the focused row is checked, so with no focused row the list
        /// ends up empty and the window stays open.
        /// </summary>
        private void mUser_Select_Item()
        {
            if (this.listResult == null)
            {
                this.listResult = new ArrayList();
            }
            this.listResult.Clear();

            // Clone gives an empty table with dtList's schema, and ImportRow copies the focused
            // row's values into it, so the result does not depend on dtList's later contents.
            DataTable Rtn_Row = this.dtList.Clone();
            Rtn_Row.Clear();

            DataRowView rowView = this.gridControl.GetFocusedRow() as DataRowView;
            if (rowView == null) { return; }

            Rtn_Row.ImportRow(rowView.Row);

            this.listResult.Add(Rtn_Row);
            this.Close();
        }

        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            try
            {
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

        private void textEdit_Search_Account_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus from the box into the grid and focuses the first row when none is
            // focused (a negative handle).
            if (e.Key == Key.Down)
            {
                this.gridControl.View.Focus();

                if (this.gridControl.View.FocusedRowHandle < 0)
                {
                    this.gridControl.View.MoveFirstRow();
                }

                e.Handled = true;
            }
            else if (e.Key == Key.Return || e.Key == Key.Return)
            {
                // Enter selects the focused row, or the first row when none is focused; with no
                // results there is no row, so the window stays open.
                this.gridControl.View.Focus();

                if (this.gridControl.View.FocusedRowHandle < 0)
                {
                    this.gridControl.View.MoveFirstRow();
                }

                this.mUser_Select_Item();

                e.Handled = true;              
            }
        }
        private void textEdit_Search_Account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Clearing the text fires EditValueChanged, which reruns the search with no text
                // filter and lists every code in the group.
                this.textEdit_Search_Account.Text = "";
            }
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Each edit after loading runs a new query, giving search-as-you-type.
            if (this._IsFireEvent == true) { return; }

            this.button_Search_Click(null, null);
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            // dtList is still null until the load has created it.
            if (this.dtList == null) { return; }

            this.mUser_Select_Item();
        }

        private void tableView_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
    }
}
