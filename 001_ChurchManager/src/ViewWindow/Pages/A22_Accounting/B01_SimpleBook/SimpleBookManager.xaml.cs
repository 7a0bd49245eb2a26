/*
 * Enters, edits, deletes and totals the non-offering income and expense records of one fiscal
 * year, with an optional department dimension. Initialization creates the database helper and the
 * grid's table once, reads the fiscal year and today's date from the database, then runs a search.
 * Every later search goes through m_SimpleBook_Select_GO, which refills the same table in place
 * and recomputes the totals. The entry panel keeps popup picks (codes and names) in a detached
 * row, and insert and update copy the panel into a real row through mUser_Entry_ToRow. The
 * _IsFireEvent flag silences the selection handlers while code changes combo boxes.
 */
using ChurchManager.Library.SimpleBook;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// 화면명 : SimpleBookManager
    /// 설    명 : 간편장부(교회/부서 수입·지출) 입력 및 조회 화면. 장부입력, 교회수입/지출, 부서수입/지출 화면이
    ///            IsUsed_InOut_Type, IsUsed_Depart 를 설정한 다음 m_Initialize_Class 를 호출하여 사용한다.
    /// </summary>
    public partial class SimpleBookManager : UserControl
    {
        /// <summary>
        /// While true, the selection handlers return early, so values set in code do not start a
        /// search.
        /// </summary>
        private bool _IsFireEvent = false;
        /// <summary>
        /// Created on the first m_Initialize_Class call and reused; every book select, insert,
        /// update and delete goes through it.
        /// </summary>
        private DbCmdHelper_SimpleBook dbCmdHelper;
        /// <summary>
        /// The grid's ItemsSource, built on first initialization and afterwards only cleared and
        /// refilled, so the grid binding stays valid across refreshes. Its NewRow also supplies the
        /// schema for the detached entry row and for new inserts.
        /// </summary>
        private DataTable dtImport = null;

        /// <summary>
        /// Built on the first Excel upload click and reused by later clicks.
        /// </summary>
        private SimpleBookExcelBulkUpdatePage pageSBook_ExcelBulk = null;

        /// <summary>
        /// The working fiscal year: the select filter and the year argument of every insert,
        /// update and delete.
        /// </summary>
        private int date_FiscalYear = 1800;
        /// <summary>
        /// Start and end of the search range, recomputed by m_init_Search_Date before each select.
        /// </summary>
        private DateTime? date_Search_S = null;
        private DateTime? date_Search_E = null;

        private string _IsUsed_InOut_Type = "0";   // 전체 0 수입 1 지출 2
        private bool _IsUsed_Depart = true;        // 부서사용여부

        /// <summary>
        /// The values of the entry panel that come from the popups (code and name), kept in a
        /// detached row of the book table.
        /// </summary>
        private DataRow drEntry = null;
        /// <summary>
        /// Set by the organisation search popup and cleared by its clear button; a search applies
        /// it only while IsUsed_Depart is true.
        /// </summary>
        private string search_Org_Code = null;

        public SimpleBookManager()
        {
            // Stays true until the finally block of m_Initialize_Class clears it, so selection
            // events raised while the XAML loads, or while the host sets the properties, return
            // before dtImport and the helper exist.
            _IsFireEvent = true;
            InitializeComponent();
        }

        /// <summary>
        /// "0" shows income and expense together, "1" income only, "2" expense only.
        /// </summary>
        internal string IsUsed_InOut_Type
        {
            get { return _IsUsed_InOut_Type; }
            set
            {
                // Anything other than "1" or "2", including null, becomes "0"; for example "3" is
                // stored as "0".
                _IsUsed_InOut_Type = (value == "1" || value == "2") ? value : "0";
                switch (_IsUsed_InOut_Type)
                {
                    case "1":
                        stack_Search_InOut.Visibility = Visibility.Collapsed;
                        // Index 0 is the income item and index 1 the expense item, the same
                        // mapping mUser_Entry_FromRow uses. Before initialization _IsFireEvent is
                        // still true, so this change does not clear the entry's category.
                        comboBox_SB_TYPE.SelectedIndex = 0;
                        comboBox_SB_TYPE.IsEnabled = false;
                        gc_SB_TYPE_VIEW.Visible = false;
                        gc_SB_IN_AMT.Visible = true;
                        gc_SB_EX_AMT.Visible = false;
                        break;
                    case "2":
                        stack_Search_InOut.Visibility = Visibility.Collapsed;
                        comboBox_SB_TYPE.SelectedIndex = 1;
                        comboBox_SB_TYPE.IsEnabled = false;
                        gc_SB_TYPE_VIEW.Visible = false;
                        gc_SB_IN_AMT.Visible = false;
                        gc_SB_EX_AMT.Visible = true;
                        break;
                    default:
                        // The all mode leaves the entry type combo on its current item and only
                        // re-enables it.
                        stack_Search_InOut.Visibility = Visibility.Visible;
                        comboBox_SB_TYPE.IsEnabled = true;
                        gc_SB_TYPE_VIEW.Visible = true;
                        gc_SB_IN_AMT.Visible = true;
                        gc_SB_EX_AMT.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows or hides the organisation filter, the department entry field and column.
        /// </summary>
        internal bool IsUsed_Depart
        {
            get { return _IsUsed_Depart; }
            set
            {
                _IsUsed_Depart = value;
                // Collapsed, not Hidden, so the hidden filter and entry field give up their layout
                // space.
                Visibility v = _IsUsed_Depart ? Visibility.Visible : Visibility.Collapsed;
                grid_Select_Org.Visibility = v;
                stack_SBO_ORG.Visibility = v;
                gc_org_acc.Visible = _IsUsed_Depart;
            }
        }

        /// <summary>
        /// 콘트롤 초기화
        /// </summary>
        internal void m_Initialize_Class()
        {
            try
            {
                // Suppresses the selection handlers while the month combo and other controls are
                // set below, so that only the single select at the end runs.
                _IsFireEvent = true;
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Both are created only on the first call, so the refresh button reuses the same
                // helper and table.
                if (dbCmdHelper == null) dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
                if (dtImport == null)
                {
                    dtImport = dbCmdHelper.f_Tbl_Get_SimpleBook();
                    sbook_GridControl.ItemsSource = dtImport.DefaultView;
                }

                // The same currency mask is applied to both grid amount columns and to the amount
                // editor, so entered and listed amounts have the same format.
                string mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSettings_SB_IN_AMT.Mask = mask;
                textEditSettings_SB_EX_AMT.Mask = mask;
                textEdit_SB_AMT.Mask = mask;

                comboBox_FiscalMonth.ItemsSource = App.dbCmdHelper.get_Months().DefaultView;

                // Each initialization or refresh replaces any fiscal year typed by the user with
                // the year read from the database.
                this.date_FiscalYear = App.dbCmdHelper.get_FiscalYear();
                textEdit_FiscalYear.EditValue = this.date_FiscalYear.ToString();
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
                // The month index is the current month minus one; for example, March selects index
                // 2.
                comboBox_FiscalMonth.SelectedIndex = App.appDateTimeNowInit.Month - 1;

                // The clear step needs dtImport for NewRow, so it runs after the table exists. The
                // select is called directly because this method already shows the loading overlay
                // and disables the control.
                mUser_Entry_Clear();
                m_SimpleBook_Select_GO();
            }
            catch (Exception ex)
            {
                MessageBox.Show("장부를 불러오지 못하였습니다.\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs even when loading fails, so the handlers and the control are always
                // re-enabled.
                _IsFireEvent = false;
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        #region "조회"

        /// <summary>
        /// Disables the control and shows the loading overlay around one search; every search
        /// started by an event handler comes through here.
        /// </summary>
        private void m_SimpleBook_Select()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_SimpleBook_Select_GO();
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 회계장부의 내역을 조회한다. (헌금 외의 장부내역)
        /// </summary>
        private void m_SimpleBook_Select_GO()
        {
            try
            {
                // The table is emptied first. If the query throws, the grid stays empty and the
                // totals, computed after the catch, show zero.
                dtImport.Clear();
                m_init_Search_Date();

                var pFilter = new Db_SimpleBook_Select_Filter();
                pFilter.sb_FiscalYear = this.date_FiscalYear;
                pFilter.sb_is_Offering = false;
                pFilter.sb_sDateA = this.date_Search_S;
                pFilter.sb_sDateB = this.date_Search_E;

                // On income-only or expense-only pages the page type wins. Only the all page reads
                // the search combo, whose selected item's Tag becomes the type, and no selection
                // counts as "0".
                string inOut = _IsUsed_InOut_Type;
                if (inOut == "0")
                {
                    ComboBoxItem item = comboBox_Search_InOut.SelectedItem as ComboBoxItem;
                    inOut = (item == null) ? "0" : item.Tag.ToString();
                }
                // Leaving sb_type unset for "0" returns income and expense rows together.
                if (inOut != "0") pFilter.sb_type = inOut;

                if (!string.IsNullOrWhiteSpace(text_Search_DealCompany.Text))
                {
                    pFilter.sb_DealCompany = text_Search_DealCompany.Text.Trim();
                }

                // A code chosen earlier is ignored while department use is off.
                if (_IsUsed_Depart && !string.IsNullOrEmpty(search_Org_Code))
                {
                    pFilter.sbo_org_code = search_Org_Code;
                }

                // Church pages hide the option and read church rows only; department pages read
                // department rows only unless "include" is checked.
                if (border_Show_Org.Visibility == Visibility.Visible)
                {
                    // Only an explicit false adds the filter. True, or a null indeterminate state,
                    // leaves sbo_org_Is_Depart unset, so church and department rows both come
                    // back.
                    if (this.check_Show_Org_Acc.IsChecked == false)
                    {
                        pFilter.sbo_org_Is_Depart = true;
                    }
                }
                else
                {
                    pFilter.sbo_org_Is_Depart = false;
                }

                this.dbCmdHelper.f_SimpleBook_Select(this.dtImport, null, true, pFilter);
            }
            catch (Exception ex)
            {
                MessageBox.Show("내역 불로오기가 실패하였습니다. 잠시후 다시 시도하여 주세요 \n" + ex.Message);
            }
            // Runs after both success and failure, so the footer always matches the table's
            // contents.
            m_GridList_Summary_Go();
        }

        /// <summary>
        /// The selected month of the fiscal year, or the whole fiscal year when no month is
        /// selected.
        /// </summary>
        private void m_init_Search_Date()
        {
            // If the combo's EditValue does not parse as an integer, iMonth stays 0 and the search
            // covers the whole year.
            int iMonth = 0;
            if (comboBox_FiscalMonth.SelectedIndex >= 0 && comboBox_FiscalMonth.EditValue != null)
            {
                int.TryParse(comboBox_FiscalMonth.EditValue.ToString(), out iMonth);
            }
            // This covers no selection (index -1 from the all-month button) and out-of-range
            // values: January 1 to December 31 of the working year.
            if (iMonth < 1 || iMonth > 12)
            {
                this.date_Search_S = new DateTime(this.date_FiscalYear, 1, 1);
                this.date_Search_E = new DateTime(this.date_FiscalYear, 12, 31);
                return;
            }
            this.date_Search_S = new DateTime(this.date_FiscalYear, iMonth, 1);
            // The end is the first of the next month minus one day. For example, month 2 of a leap
            // year gives February 1 to March 1 minus one day, which is February 29.
            this.date_Search_E = this.date_Search_S.Value.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 자료의 합계
        /// </summary>
        private void m_GridList_Summary_Go()
        {
            decimal sumIn = 0.00M;
            decimal sumEx = 0.00M;
            foreach (DataRow row in dtImport.Rows)
            {
                // Fields of a row in the Deleted state cannot be read through the indexer, so such
                // rows are skipped.
                if (row.RowState == DataRowState.Deleted) continue;
                decimal v;
                // A DBNull field converts to an empty string, so TryParse fails and adds nothing.
                // An income row, whose expense column is DBNull, counts only toward sumIn.
                if (decimal.TryParse(row["SB_IN_AMT"].ToString(), out v)) sumIn += v;
                if (decimal.TryParse(row["SB_EX_AMT"].ToString(), out v)) sumEx += v;
            }
            textBlock_Count.Text = dtImport.Rows.Count.ToString();
            textBlock_Sum_In.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumIn);
            textBlock_Sum_Ex.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumEx);
            // The balance is income minus expense; for example, 500 in and 200 out shows 300.
            textBlock_Sum_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumIn - sumEx);
        }

        #endregion

        #region "입력"

        private string mUser_Entry_Type()
        {
            ComboBoxItem item = comboBox_SB_TYPE.SelectedItem as ComboBoxItem;
            // With no selected item the entry is treated as income, "1".
            return (item == null) ? "1" : item.Tag.ToString();
        }

        /// <summary>
        /// Empties the entry panel for a new entry dated today.
        /// </summary>
        private void mUser_Entry_Clear()
        {
            // drEntry is created with NewRow but never added, so it does not appear in the grid
            // and is never written. It records the type so that mUser_Entry_ToRow can detect a
            // category chosen under the other type.
            drEntry = dtImport.NewRow();
            drEntry["SB_TYPE"] = mUser_Entry_Type();

            // Uses the database date read during initialization, not the local clock.
            dateEdit_SB_DATE.DateTime = App.appDateTimeNowInit;
            text_SB_ACC_VIEW.Text = "";
            text_SB_CM_ACC_VIEW.Text = "";
            textEdit_SB_DEAL_NOTE.EditValue = null;
            textEdit_SB_AMT.EditValue = null;
            text_SB_DEAL_COMPANY.Text = "";
            text_SBO_ORG_NAME.Text = "";
            textEdit_SB_MEMO.EditValue = null;
        }

        /// <summary>
        /// Shows the focused row in the entry panel so it can be changed with 수정.
        /// </summary>
        private void mUser_Entry_FromRow(DataRow row)
        {
            // The focused row's values are copied into a new detached row. The grid row itself
            // changes only when 수정 runs mUser_Entry_ToRow on it.
            drEntry = dtImport.NewRow();
            drEntry.ItemArray = row.ItemArray;

            // Without the flag, the type combo handler would wipe the copied category and account
            // as soon as the type is set.
            _IsFireEvent = true;
            try
            {
                if (row["SB_DATE"] != DBNull.Value) dateEdit_SB_DATE.DateTime = (DateTime)row["SB_DATE"];
                comboBox_SB_TYPE.SelectedIndex = (row["SB_TYPE"].ToString() == "2") ? 1 : 0;
            }
            finally
            {
                _IsFireEvent = false;
            }
            text_SB_ACC_VIEW.Text = row["SB_ACC_VIEW"].ToString();
            text_SB_CM_ACC_VIEW.Text = row["SB_CM_ACC_VIEW"].ToString();
            textEdit_SB_DEAL_NOTE.EditValue = row["SB_DEAL_NOTE"].ToString();
            // Shows the amount from the column that matches the row's type, because only one of
            // the two is filled.
            textEdit_SB_AMT.EditValue = (row["SB_TYPE"].ToString() == "2") ? row["SB_EX_AMT"] : row["SB_IN_AMT"];
            text_SB_DEAL_COMPANY.Text = row["SB_DEAL_COMPANY"].ToString();
            text_SBO_ORG_NAME.Text = row["SBO_ORG_NAME"].ToString();
            textEdit_SB_MEMO.EditValue = row["SB_MEMO"].ToString();
        }

        /// <summary>
        /// Copies the entry panel into the row. Returns false, with a message, when a required
        /// value is missing.
        /// </summary>
        private bool mUser_Entry_ToRow(DataRow row)
        {
            // Every check returns before any field of the row is written, so a failed validation
            // leaves the target row unchanged. The update handler's rollback relies on this.
            string sbType = mUser_Entry_Type();

            if (dateEdit_SB_DATE.EditValue == null)
            {
                MessageBox.Show("일자를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            DateTime sbDate = dateEdit_SB_DATE.DateTime;
            // Dates outside the working fiscal year are refused. After switching the year, entries
            // must be dated in the new year.
            if (sbDate.Year != this.date_FiscalYear)
            {
                MessageBox.Show(string.Format("{0}년 회계연도의 일자를 입력하여 주세요.", this.date_FiscalYear), "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            // Fails when no category is chosen, or when the category was picked under a different
            // type than the one now selected.
            if (string.IsNullOrWhiteSpace(drEntry["SB_ACC"].ToString()) || drEntry["SB_TYPE"].ToString() != sbType)
            {
                MessageBox.Show("분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            if (string.IsNullOrWhiteSpace(drEntry["SB_CM_ACC"].ToString()))
            {
                MessageBox.Show("계정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            decimal amt = 0.00M;
            // An empty, unparsable or zero amount is rejected; a negative amount passes.
            if (textEdit_SB_AMT.EditValue == null || !decimal.TryParse(textEdit_SB_AMT.EditValue.ToString(), out amt) || amt == 0.00M)
            {
                MessageBox.Show("금액을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // The time part is dropped, and year, month and day are also stored in their own
            // columns.
            row["SB_DATE"] = sbDate.Date;
            row["SB_IN_YEAR"] = sbDate.Year;
            row["SB_IN_MONTH"] = sbDate.Month;
            row["SB_IN_DAY"] = sbDate.Day;
            row["SB_TYPE"] = sbType;
            row["SB_TYPE_VIEW"] = (sbType == "2") ? "지출" : "수입";
            row["SB_ACC"] = drEntry["SB_ACC"];
            row["SB_ACC_VIEW"] = drEntry["SB_ACC_VIEW"];
            row["SB_CM_ACC"] = drEntry["SB_CM_ACC"];
            row["SB_CM_ACC_VIEW"] = drEntry["SB_CM_ACC_VIEW"];
            row["SB_DEAL_NOTE"] = (textEdit_SB_DEAL_NOTE.EditValue == null) ? (object)DBNull.Value : textEdit_SB_DEAL_NOTE.EditValue.ToString();
            row["SB_DEAL_COMPANY_CODE"] = drEntry["SB_DEAL_COMPANY_CODE"];
            row["SB_DEAL_COMPANY"] = drEntry["SB_DEAL_COMPANY"];
            // Only the column of the entry's type gets the amount and the other becomes DBNull,
            // which the footer totals and mUser_Entry_FromRow depend on.
            row["SB_IN_AMT"] = (sbType == "1") ? (object)amt : DBNull.Value;
            row["SB_EX_AMT"] = (sbType == "2") ? (object)amt : DBNull.Value;
            row["SB_MEMO"] = (textEdit_SB_MEMO.EditValue == null) ? (object)DBNull.Value : textEdit_SB_MEMO.EditValue.ToString();
            // Outside department mode the organisation columns are left untouched: NewRow defaults
            // on insert, the existing values on update.
            if (_IsUsed_Depart)
            {
                row["SBO_ORG_YEAR"] = drEntry["SBO_ORG_YEAR"];
                row["SBO_ORG_TYPE"] = drEntry["SBO_ORG_TYPE"];
                row["SBO_ORG_CODE"] = drEntry["SBO_ORG_CODE"];
                row["SBO_ORG_NAME"] = drEntry["SBO_ORG_NAME"];
            }
            return true;
        }

        private void button_New_Click(object sender, RoutedEventArgs e)
        {
            sbook_GridControl.SelectedItem = null;
            mUser_Entry_Clear();
        }

        /// <summary>
        /// 장부 1건 등록
        /// </summary>
        private void button_Insert_Click(object sender, RoutedEventArgs e)
        {
            // Writer, import and receipt fields get fixed values first. If validation fails, the
            // row is simply dropped because it was never added to the table.
            DataRow row = dtImport.NewRow();
            row["GRID_CHECKED"] = false;
            row["SB_WR_TYPE"] = 10;
            row["SB_WR_NAME"] = "관리자";
            row["SB_IMPORT_TYPE"] = 0;
            row["SB_RECEIPT"] = "806";
            row["SB_RECEIPT_VIEW"] = "기타";
            if (!mUser_Entry_ToRow(row)) return;

            try
            {
                row["SB_REG_DATETIME"] = DateTime.Now;
                // The database insert comes first, and the row joins the table only after the
                // insert returns its key, so a failure leaves the grid unchanged.
                var resultKey = dbCmdHelper.f_SimpleBook_Insert(this.date_FiscalYear.ToString(), row);
                row["SB_UID"] = resultKey;
                dtImport.Rows.Add(row);
                // Sets the added row's state to Unchanged, so the table holds no pending addition
                // for it.
                row.AcceptChanges();
                m_GridList_Summary_Go();
                mUser_Entry_Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("장부 입력이 실패하였습니다. 새로고침후 다시 시도하여 주세요.\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 선택된 장부 1건 수정
        /// </summary>
        private void button_Update_Click(object sender, RoutedEventArgs e)
        {
            // Update works on the focused row, while delete works on the checked rows.
            DataRowView rowView = sbook_GridControl.GetFocusedRow() as DataRowView;
            if (rowView == null)
            {
                MessageBox.Show("수정할 항목을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            DataRow row = rowView.Row;
            // A snapshot taken before mUser_Entry_ToRow writes into the live grid row, used to
            // undo the edit if saving fails.
            object[] before = row.ItemArray;
            if (!mUser_Entry_ToRow(row)) return;

            try
            {
                row["SB_MODY_DATETIME"] = DateTime.Now;
                var affRowCnt = dbCmdHelper.f_SimpleBook_Update(this.date_FiscalYear.ToString(), row);
                // Only a negative count is treated as failure; a count of zero is accepted.
                if (affRowCnt < 0) throw new Exception("데이터를 수정하지 못하였습니다. [NE001]");
                row.AcceptChanges();
                m_GridList_Summary_Go();
            }
            catch (Exception ex)
            {
                // Restores the previous values and accepts them, so the grid shows the stored
                // state again.
                row.ItemArray = before;
                row.AcceptChanges();
                MessageBox.Show("수정에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 선택(체크)된 장부 삭제
        /// </summary>
        private void button_Delete_Click(object sender, RoutedEventArgs e)
        {
            var listUID = new System.Collections.Generic.List<string>();
            // The rows are gathered into a separate list so they can be removed after the
            // enumeration of dtImport.Rows has finished.
            var listRow = new System.Collections.Generic.List<DataRow>();
            foreach (DataRow row in dtImport.Rows)
            {
                // A DBNull check value counts as unchecked.
                if (row["GRID_CHECKED"] != DBNull.Value && (bool)row["GRID_CHECKED"])
                {
                    listUID.Add(row["SB_UID"].ToString().Trim().Replace("'", ""));
                    listRow.Add(row);
                }
            }
            if (listUID.Count == 0)
            {
                MessageBox.Show("삭제할 항목이 선택되지 않았습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (MessageBox.Show("정말 삭제하시겠습니까? 삭제된 데이터는 복구 하실수 없습니다.", "삭제", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
            {
                return;
            }
            try
            {
                // One call deletes every collected UID. Local rows are removed only after it
                // returns, so after a failure none are removed.
                dbCmdHelper.f_SimpleBook_Delete(this.date_FiscalYear.ToString(), listUID);
                foreach (DataRow row in listRow) dtImport.Rows.Remove(row);
            }
            catch (Exception ex)
            {
                MessageBox.Show("삭제에 실패하였습니다. 잠시후 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // Runs after both success and failure of the delete; only the two early returns skip
            // it.
            m_GridList_Summary_Go();
            mUser_Entry_Clear();
        }

        private void sbook_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // Every focus change loads the focused row into the panel, replacing any unsaved input
            // there.
            DataRowView rowView = sbook_GridControl.GetFocusedRow() as DataRowView;
            if (rowView == null) return;
            mUser_Entry_FromRow(rowView.Row);
        }

        private void comboBox_SB_TYPE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // drEntry is null until the first initialization has run.
            if (_IsFireEvent || drEntry == null) return;
            // A category belongs to income or expense, so it is chosen again after the switch.
            drEntry["SB_TYPE"] = mUser_Entry_Type();
            // Switching the type clears both the category and the account, and the account popup
            // then refuses until a new category is picked.
            drEntry["SB_ACC"] = DBNull.Value;
            drEntry["SB_ACC_VIEW"] = DBNull.Value;
            drEntry["SB_CM_ACC"] = DBNull.Value;
            drEntry["SB_CM_ACC_VIEW"] = DBNull.Value;
            text_SB_ACC_VIEW.Text = "";
            text_SB_CM_ACC_VIEW.Text = "";
        }

        #endregion

        #region "팝업 : 분류, 계정, 거래처, 부서"

        /// <summary>
        /// 분류(2단계 계정) 선택
        /// </summary>
        private void button_SB_ACC_Click(object sender, RoutedEventArgs e)
        {
            string sbType = mUser_Entry_Type();
            ArrayList _list = new ArrayList();
            // The dialog writes its result into _list. An empty list, or no rows in its first
            // table, means nothing was chosen, and the entry is left as it was.
            WinSimpleAccount wndMulti = new WinSimpleAccount(sbType, "2", null, null, _list);
            wndMulti.Owner = Window.GetWindow(this);
            wndMulti.ShowDialog();
            if (_list.Count == 0) return;
            DataTable dt = _list[0] as DataTable;
            if (dt == null || dt.Rows.Count < 1) return;

            // The type is stored together with the category for the check in mUser_Entry_ToRow.
            // The account is cleared because it is picked under the category.
            drEntry["SB_TYPE"] = sbType;
            drEntry["SB_ACC"] = dt.Rows[0]["CD_CODE"];
            drEntry["SB_ACC_VIEW"] = dt.Rows[0]["CD_TEXT"];
            drEntry["SB_CM_ACC"] = DBNull.Value;
            drEntry["SB_CM_ACC_VIEW"] = DBNull.Value;
            text_SB_ACC_VIEW.Text = dt.Rows[0]["CD_TEXT"].ToString();
            text_SB_CM_ACC_VIEW.Text = "";
        }

        /// <summary>
        /// 계정(분류 아래 계정) 선택
        /// </summary>
        private void button_SB_CM_ACC_Click(object sender, RoutedEventArgs e)
        {
            // The account popup is opened with the chosen category's code, so a category must be
            // picked first.
            if (string.IsNullOrWhiteSpace(drEntry["SB_ACC"].ToString()))
            {
                MessageBox.Show("분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            ArrayList _list = new ArrayList();
            WinSimpleAccount wndMulti = new WinSimpleAccount(drEntry["SB_ACC"].ToString(), "4", null, null, _list);
            wndMulti.Owner = Window.GetWindow(this);
            wndMulti.ShowDialog();
            if (_list.Count == 0) return;
            DataTable dt = _list[0] as DataTable;
            if (dt == null || dt.Rows.Count < 1) return;

            drEntry["SB_CM_ACC"] = dt.Rows[0]["CD_CODE"];
            // The account's display name comes from the EXT_CD_TEXT_D3 column, not from CD_TEXT.
            drEntry["SB_CM_ACC_VIEW"] = dt.Rows[0]["EXT_CD_TEXT_D3"];
            text_SB_CM_ACC_VIEW.Text = dt.Rows[0]["EXT_CD_TEXT_D3"].ToString();
        }

        /// <summary>
        /// 거래처 선택
        /// </summary>
        private void button_SB_DEAL_COMPANY_Click(object sender, RoutedEventArgs e)
        {
            ArrayList _list = new ArrayList();
            // The current entry type is passed to the customer search; the first row of the
            // returned table supplies the code and the name.
            _2201B8012_Win_BizCustomer_Search wndBiz = new _2201B8012_Win_BizCustomer_Search(mUser_Entry_Type(), null, null, null, _list);
            wndBiz.Owner = Window.GetWindow(this);
            wndBiz.ShowDialog();
            if (_list.Count == 0) return;
            DataTable dt = _list[0] as DataTable;
            if (dt == null || dt.Rows.Count < 1) return;

            drEntry["SB_DEAL_COMPANY_CODE"] = dt.Rows[0]["BC_CODE"];
            drEntry["SB_DEAL_COMPANY"] = dt.Rows[0]["BC_NAME"];
            text_SB_DEAL_COMPANY.Text = dt.Rows[0]["BC_NAME"].ToString();
        }

        /// <summary>
        /// 부서 선택 (입력)
        /// </summary>
        private void button_SBO_ORG_Click(object sender, RoutedEventArgs e)
        {
            ArrayList _list = mPopup_Org_Select();
            if (_list == null) return;
            // mPopup_Org_Select guarantees three items: the table at 0, the org type at 1 and the
            // org year at 2.
            DataTable dt = (DataTable)_list[0];

            drEntry["SBO_ORG_YEAR"] = _list[2];
            drEntry["SBO_ORG_TYPE"] = _list[1];
            drEntry["SBO_ORG_CODE"] = dt.Rows[0]["CD_CODE"];
            drEntry["SBO_ORG_NAME"] = dt.Rows[0]["CD_TEXT"];
            text_SBO_ORG_NAME.Text = dt.Rows[0]["CD_TEXT"].ToString();
        }

        /// <summary>
        /// 부서 선택 (검색)
        /// </summary>
        private void button_Search_Org_Click(object sender, RoutedEventArgs e)
        {
            ArrayList _list = mPopup_Org_Select();
            if (_list == null) return;
            DataTable dt = (DataTable)_list[0];

            // Only the code is kept as the filter, and the search reruns immediately.
            search_Org_Code = dt.Rows[0]["CD_CODE"].ToString();
            text_Search_Org.Text = dt.Rows[0]["CD_TEXT"].ToString();
            m_SimpleBook_Select();
        }

        private void button_Search_Org_Clear_Click(object sender, RoutedEventArgs e)
        {
            search_Org_Code = null;
            text_Search_Org.Text = "";
            m_SimpleBook_Select();
        }

        /// <summary>
        /// Returns the organisation search result (table, org type, org year), or null when
        /// nothing was picked.
        /// </summary>
        private ArrayList mPopup_Org_Select()
        {
            ArrayList _list = new ArrayList();
            // The popup is opened for the working fiscal year.
            OrgSearchWindow popOrg = new OrgSearchWindow(_list, false, this.date_FiscalYear.ToString(), "", null, null, "0", null);
            popOrg.Owner = Window.GetWindow(this);
            popOrg.ShowDialog();
            // Fewer than three items is treated as cancelled, because callers read indexes 1 and
            // 2.
            if (_list.Count < 3) return null;
            DataTable dt = _list[0] as DataTable;
            if (dt == null || dt.Rows.Count < 1) return null;
            return _list;
        }

        #endregion

        #region "검색 조건"

        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            // The typed year is applied first, so a new year takes effect in this search.
            mUser_FiscalYear_Apply();
            m_SimpleBook_Select();
        }

        private void text_Search_DealCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter) return;
            // Enter in the customer box searches with the last applied year; a year typed but not
            // applied is not used.
            m_SimpleBook_Select();
        }

        private void textEdit_FiscalYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter) return;
            mUser_FiscalYear_Apply();
            m_SimpleBook_Select();
        }

        /// <summary>
        /// Takes the typed fiscal year; a year below 1800 is put back to the current one.
        /// </summary>
        private void mUser_FiscalYear_Apply()
        {
            int year;
            // A year that is empty, non-numeric or below 1800 is refused and the box shows the
            // previous working year again; for example "abc" or "1799" restores it.
            if (textEdit_FiscalYear.EditValue != null && int.TryParse(textEdit_FiscalYear.EditValue.ToString(), out year) && year >= 1800)
            {
                this.date_FiscalYear = year;
            }
            else
            {
                textEdit_FiscalYear.EditValue = this.date_FiscalYear.ToString();
            }
        }

        private void comboBox_FiscalMonth_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (_IsFireEvent) return;
            m_SimpleBook_Select();
        }

        private void comboBox_Search_InOut_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_IsFireEvent || dtImport == null) return;
            m_SimpleBook_Select();
        }

        private void check_Show_Org_Acc_Changed(object sender, RoutedEventArgs e)
        {
            if (_IsFireEvent || dtImport == null) return;
            m_SimpleBook_Select();
        }

        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            string arg_action = (sender as Button).CommandParameter.ToString();
            int idx = comboBox_FiscalMonth.SelectedIndex;
            // The flag stops the month combo's handler from loading, so only the single select
            // after the switch runs.
            _IsFireEvent = true;
            try
            {
                switch (arg_action)
                {
                    case "pMonth":
                        // Previous stops at index 0; for example index 5 becomes 4, and index 0 or
                        // no selection becomes 0.
                        comboBox_FiscalMonth.SelectedIndex = (idx <= 0) ? 0 : idx - 1;
                        break;
                    case "nMonth":
                        // Next from no selection goes to index 0 and stops at the last item.
                        comboBox_FiscalMonth.SelectedIndex = (idx < 0) ? 0 : Math.Min(idx + 1, comboBox_FiscalMonth.Items.Count - 1);
                        break;
                    case "AllMonth":
                        // Index -1 makes m_init_Search_Date search the whole fiscal year. Any
                        // other parameter leaves the selection as it is but still reloads.
                        comboBox_FiscalMonth.SelectedIndex = -1;
                        break;
                }
            }
            finally
            {
                _IsFireEvent = false;
            }
            m_SimpleBook_Select();
        }

        #endregion

        #region "버튼 : 새로고침, 회계연도 시작, 엑셀"

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Refresh rereads the fiscal year and today's date from the database, resets the
            // month, clears the entry panel and reloads.
            m_Initialize_Class();
        }

        /// <summary>
        /// 회계연도 시작(장부 연도 생성) 후 다시 불러온다.
        /// </summary>
        private void button_Year_Init_Click(object sender, RoutedEventArgs e)
        {
            // The typed year is applied before the dialog opens. The list reloads when the dialog
            // closes, whatever its result.
            mUser_FiscalYear_Apply();
            var win = new _22B09201_Win_Year_SimpleBook_Init(this.date_FiscalYear);
            win.Owner = Window.GetWindow(this);
            win.ShowDialog();
            m_SimpleBook_Select();
        }

        private void button_Excel_Upload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                if (this.pageSBook_ExcelBulk == null)
                {
                    this.pageSBook_ExcelBulk = new SimpleBookExcelBulkUpdatePage();
                }
                // The same page instance is shown again on each click; its parent frame is set and
                // it is told to show itself.
                this.navFrame2.Navigate(pageSBook_ExcelBulk);
                pageSBook_ExcelBulk.obj_Parent = this.navFrame2;
                pageSBook_ExcelBulk.button_Show(null, null);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            // The export stops with a message when there are no rows.
            if (dtImport == null || dtImport.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.", "");
                return;
            }
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.FileName = text_Ucl_Title.Text + "_" + DateTime.Now.ToShortDateString();
            dlg.DefaultExt = ".xls";
            if (dlg.ShowDialog() == true)
            {
                string filename = dlg.FileName;
                if (string.IsNullOrWhiteSpace(filename)) return;
                // Exports the grid view as configured, with hidden columns following the page
                // mode, and writes cell values rather than their displayed text.
                sbook_TableView.ExportToXls(filename, new XlsExportOptions() { TextExportMode = TextExportMode.Value });
            }
        }

        #endregion
    }
}
