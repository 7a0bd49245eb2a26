/*
 * Shows one row per department with its yearly income or expense budget, the amount booked against
 * it and the balance, and only the budget amount can be edited. The host sets Is_sbook_Type, which
 * switches the titles and grid columns, and then calls m_Initialize_Class. That method reads
 * today's date from the database, derives the budget period from the BGDAYMONTH code and loads
 * that year. The year buttons and check_Show_Used reload through mUser_Reload. Each accepted edit
 * is written back at once, and the totals are then recomputed from dtOrgBudget.
 */
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using DevExpress.Xpf.Grid;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// 화면명 : A22B0402_SimpleBook_Org_Budget
    /// 설    명 : 부서(조직)별 수입/지출 예산편성 화면. A22B040201(수입), A22B040202(지출)이 Is_sbook_Type 으로 구분하여 사용한다.
    /// </summary>
    public partial class A22B0402_SimpleBook_Org_Budget : UserControl
    {
        /// <summary>
        /// Starts as "1", so mUser_Summary and the edit handler treat the page as income until the
        /// setter runs.
        /// </summary>
        private string _Is_sbook_Type = "1";
        /// <summary>
        /// Created once in m_Initialize_Class. check_Show_Used_Changed uses a null value here to
        /// tell that initialization has not run yet.
        /// </summary>
        private DbCmdHelper_SimpleBook dbCmdHelper;
        /// <summary>
        /// Created once and bound to the grid; later loads clear and reuse this same instance
        /// rather than replacing it.
        /// </summary>
        private DataTable dtOrgBudget;
        /// <summary>
        /// Start of the period loaded for budgetYear, set in mUser_FinanceDate_Init.
        /// </summary>
        private DateTime datetimeBudgetStart;
        /// <summary>
        /// One day before the start plus twelve months.
        /// </summary>
        private DateTime datetimeBudgetEnd;
        /// <summary>
        /// Only its Year is used. The year buttons step it, and m_Initialize_Class resets it to the
        /// database's today.
        /// </summary>
        private DateTime budgetYear;

        public A22B0402_SimpleBook_Org_Budget()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "2" selects the expense budget; any other value the income budget.
        /// </summary>
        public string Is_sbook_Type
        {
            get
            {
                return _Is_sbook_Type;
            }
            // The setter writes to named controls, so it works only after InitializeComponent,
            // which the constructor runs.
            set
            {
                // Any value other than "2" is stored as "1", for example "0" or null, so the
                // getter returns only these two.
                _Is_sbook_Type = (value == "2") ? "2" : "1";
                bool isExpense = _Is_sbook_Type == "2";

                text_Ucl_Title.Text = isExpense ? "부서지출예산편성" : "부서수입예산편성";
                tbl_Title_Top.Text = isExpense ? "지출예산" : "수입예산";

                // Income columns are visible only for "1" and expense columns only for "2", so the
                // grid never shows both sets at once.
                gridColumn_OB_IN_AMT.Visible = !isExpense;
                gridColumn_EXT_INCOME_Amount.Visible = !isExpense;
                gridColumn_EXT_INCOME_Balance.Visible = !isExpense;
                gridColumn_EXT_INCOME_Rate.Visible = !isExpense;

                gridColumn_OB_EX_AMT.Visible = isExpense;
                gridColumn_EXT_EXPENSE_Amount.Visible = isExpense;
                gridColumn_EXT_EXPENSE_Balance.Visible = isExpense;
                gridColumn_EXT_EXPENSE_Rate.Visible = isExpense;
            }
        }

        internal void m_Initialize_Class()
        {
            // These guards stop a second call, from button_c_reflash_Click, from replacing the
            // helper or the table the grid is bound to.
            if (dbCmdHelper == null)
            {
                dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            }
            if (dtOrgBudget == null)
            {
                dtOrgBudget = mUser_OrgBudget_Table();
            }

            // All six amount editors take the same mask from CommUtility, so income and expense
            // columns are formatted alike.
            textEditSettings_OB_IN_AMT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_OB_EX_AMT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_EXT_INCOME_Amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_EXT_INCOME_Balance.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_EXT_EXPENSE_Amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_EXT_EXPENSE_Balance.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // Today's date comes from the database, so every client works on the same year.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // Resetting budgetYear here means a refresh goes back to the current year, whatever
            // year the buttons had reached.
            budgetYear = App.appDateTimeNowInit;
            text_Search_Year.Text = budgetYear.Year.ToString();

            // mUser_Collection_Init must run first, because it sets App._BudgetDefineDateStart,
            // which mUser_FinanceDate_Init reads for the month and day.
            mUser_Collection_Init();
            mUser_FinanceDate_Init();
        }

        /// <summary>
        /// The columns mOrg_Budget_DataSet_Cooke fills.
        /// </summary>
        private DataTable mUser_OrgBudget_Table()
        {
            DataTable dt = new DataTable("ORG_BUDGET");
            dt.Columns.Add("CD_CODE", typeof(string));
            dt.Columns.Add("CD_TEXT", typeof(string));
            dt.Columns.Add("EXT_TREE_TEXT", typeof(string));
            dt.Columns.Add("CD_USED", typeof(string));
            dt.Columns.Add("OB_CODE", typeof(string));
            dt.Columns.Add("OB_YEAR", typeof(int));
            dt.Columns.Add("OB_ORG_CODE", typeof(string));
            dt.Columns.Add("OB_ORG_NAME", typeof(string));
            dt.Columns.Add("OB_IN_AMT", typeof(decimal));
            dt.Columns.Add("OB_EX_AMT", typeof(decimal));
            dt.Columns.Add("OB_AS_AMT", typeof(decimal));
            dt.Columns.Add("OB_REG_DATETIME", typeof(DateTime));
            dt.Columns.Add("OB_MODY_DATETIME", typeof(DateTime));
            dt.Columns.Add("EXT_INCOME_Amount", typeof(decimal));
            dt.Columns.Add("EXT_INCOME_Balance", typeof(decimal));
            dt.Columns.Add("EXT_INCOME_Rate", typeof(int));
            dt.Columns.Add("EXT_INCOME_RateMax", typeof(int));
            dt.Columns.Add("EXT_EXPENSE_Amount", typeof(decimal));
            dt.Columns.Add("EXT_EXPENSE_Balance", typeof(decimal));
            dt.Columns.Add("EXT_EXPENSE_Rate", typeof(int));
            dt.Columns.Add("EXT_EXPENSE_RateMax", typeof(int));
            dt.Columns.Add("EXT_BALANCE_USED_COLOR", typeof(string));
            return dt;
        }

        /// <summary>
        /// Reads the budget period start (month and day) from the BGDAYMONTH code, as the church
        /// budget screen does.
        /// </summary>
        private void mUser_Collection_Init()
        {
            DsUCMS.CODE_DEFINEDataTable tableCommCode = new DsUCMS.CODE_DEFINEDataTable();
            // Rows[0] needs the BGDAYMONTH code to return at least one row; with none, the indexer
            // throws. An empty or unparsable CD_DATE makes DateTime.Parse throw.
            App.dbCmdHelper.mCodeDefine_Select(tableCommCode, null, "BGDAYMONTH", null, null);
            DateTime result = DateTime.Parse(tableCommCode.Rows[0]["CD_DATE"].ToString());
            // Only the month and day of CD_DATE are kept. For example, month 3 and day 1 in year Y
            // give a start of March 1 of Y and an end of the last day of February of Y+1.
            App._BudgetDefineDateStart = new DateTime(App.appDateTimeNowInit.Year, result.Month, result.Day);
            App._BudgetDefineDateEnd = App._BudgetDefineDateStart.AddMonths(12).AddDays(-1.0);

            // Clearing before rebinding leaves the grid empty until mUser_FinanceDate_Init loads
            // rows.
            dtOrgBudget.Clear();
            OrgGridControl.ItemsSource = dtOrgBudget.DefaultView;
        }

        internal void mUser_FinanceDate_Init()
        {
            // A year below 1800 only shows a warning and returns, so the grid and totals keep what
            // they showed before.
            if (budgetYear.Year < 1800)
            {
                MessageBox.Show("예산년도를 1800이상 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            textBlock_BudgetDefYear_Month.Text = App._BudgetDefineDateStart.ToString("MM");
            textBlock_BudgetDefYear_Day.Text = App._BudgetDefineDateStart.ToString("dd");

            // App._BudgetDefineDiffYear shifts the start by whole years: 0 keeps budgetYear and -1
            // starts the period a year earlier. The end again falls one day short of twelve
            // months.
            datetimeBudgetStart = new DateTime(budgetYear.Year, App._BudgetDefineDateStart.Month, App._BudgetDefineDateStart.Day).AddYears(App._BudgetDefineDiffYear);
            datetimeBudgetEnd = datetimeBudgetStart.AddMonths(12).AddDays(-1.0);

            // Both table names are looked up by year, so each year change reads that year's
            // tables.
            string sBookTableName = CommUtility.fn_get_sBook_TableName(budgetYear.Year.ToString())["sbook"];
            string orgDepartTableName = App.dbCmdHelper.mOrg_Get_DbName("3", budgetYear.Year.ToString());

            // IsChecked == true treats an unset (null) check box state as false. The same
            // dtOrgBudget passed here is what mUser_Summary totals next.
            dbCmdHelper.mOrg_Budget_DataSet_Cooke(sBookTableName, orgDepartTableName, check_Show_Used.IsChecked == true, dtOrgBudget, budgetYear.Year, datetimeBudgetStart, datetimeBudgetEnd, null);
            mUser_Summary();
        }

        /// <summary>
        /// Totals of the budget, the booked amount and the balance over the shown departments.
        /// </summary>
        private void mUser_Summary()
        {
            // Uses the same budget and booked fields that the setter makes visible for the current
            // type.
            bool isExpense = _Is_sbook_Type == "2";
            string budgetField = isExpense ? "OB_EX_AMT" : "OB_IN_AMT";
            string usedField = isExpense ? "EXT_EXPENSE_Amount" : "EXT_INCOME_Amount";

            decimal sumBudget = 0.00M;
            decimal sumUsed = 0.00M;
            foreach (DataRow row in dtOrgBudget.Rows)
            {
                decimal v;
                // TryParse on the text of a DBNull cell fails on the empty string, so such cells
                // add nothing instead of throwing.
                if (decimal.TryParse(row[budgetField].ToString(), out v)) sumBudget += v;
                if (decimal.TryParse(row[usedField].ToString(), out v)) sumUsed += v;
            }

            textBlock_Sum_Budget.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumBudget);
            textBlock_Sum_Using.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumUsed);
            textBlock_Sum_Available.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumBudget - sumUsed);
            // The rate is truncated, not rounded: a budget of 1,000,000 with 456,789 used gives
            // 45.6789, shown as "45 %". A budget of zero or less leaves the rate blank, which
            // avoids dividing by zero.
            textBlock_rate.Text = (sumBudget > 0.00M) ? Math.Truncate(sumUsed / sumBudget * 100).ToString() + " %" : "";
        }

        private void OrgList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // With no data row behind the edit, the edit is committed, a message is shown and
            // nothing is saved.
            if (e.Row == null)
            {
                OrgGridControl.View.CommitEditing();
                MessageBox.Show("수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            string budgetField = (_Is_sbook_Type == "2") ? "OB_EX_AMT" : "OB_IN_AMT";
            DataRow dataRow = ((DataRowView)e.Row).Row;
            // Saved before the save and refresh so the same row can be focused again afterwards.
            int rowhandle_num = OrgGridControl.View.FocusedRowHandle;

            // Any column other than the current type's budget amount gets its old value back, so
            // only OB_IN_AMT or OB_EX_AMT can change.
            if (e.Column.FieldName != budgetField)
            {
                dataRow[e.Column.FieldName] = e.OldValue;
                MessageBox.Show("예산금액 항목만 수정가능합니다.");
                return;
            }

            decimal result;
            // Empty or non-numeric input, such as "abc", restores the old amount and writes
            // nothing to the database.
            if (e.Value == null || e.Value == DBNull.Value || !decimal.TryParse(e.Value.ToString(), out result))
            {
                MessageBox.Show("금액을 입력하여 주세요");
                dataRow[budgetField] = e.OldValue;
                return;
            }

            try
            {
                // The row is written with the current type first and then passed to
                // mOrgBudget_Used_Process. The edit is committed and the totals recomputed only
                // after both calls return.
                dbCmdHelper.mOrg_Budget_Account_Update(dataRow, _Is_sbook_Type);
                dbCmdHelper.mOrgBudget_Used_Process(dataRow);
                OrgGridControl.View.CommitEditing();
                mUser_Summary();
                // Queued at ContextIdle so the focus is set after the grid has handled the commit
                // and other queued work.
                base.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(delegate
                {
                    OrgGridControl.View.FocusedRowHandle = rowhandle_num;
                }));
            }
            catch (Exception ex)
            {
                // On any failure the cell gets its old value back and the row edit is cancelled,
                // so the grid shows what was there before the edit.
                dataRow[budgetField] = e.OldValue;
                OrgGridControl.View.CancelRowEdit();
                MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + ex.Message);
            }
        }

        private void check_Show_Used_Changed(object sender, RoutedEventArgs e)
        {
            // The check box can raise this before m_Initialize_Class has run. Without the guard,
            // mUser_FinanceDate_Init would call through a null dbCmdHelper.
            if (dbCmdHelper == null) return;
            mUser_Reload();
        }

        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            object commandParameter = (sender as Button).CommandParameter;
            if (commandParameter == null) return;

            // "pYear" steps back one year and "nYear" forward one; any other parameter returns
            // without reloading.
            switch (commandParameter.ToString())
            {
                case "pYear":
                    budgetYear = budgetYear.AddYears(-1);
                    break;
                case "nYear":
                    budgetYear = budgetYear.AddYears(1);
                    break;
                default:
                    return;
            }
            text_Search_Year.Text = budgetYear.Year.ToString();
            mUser_Reload();
        }

        private void mUser_Reload()
        {
            try
            {
                // The page is disabled and the loading overlay shown while loading; finally undoes
                // both even when loading throws.
                base.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                mUser_FinanceDate_Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                base.IsEnabled = true;
            }
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                base.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // Runs the full initialization, so the year returns to the database's today and
                // the period is read again from BGDAYMONTH.
                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                base.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
            // The suggested file name is the current title followed by the year on screen.
            saveFileDialog.FileName = text_Ucl_Title.Text + "_" + budgetYear.Year.ToString();
            saveFileDialog.DefaultExt = ".xlsx";
            // Cancelling the dialog or leaving the name blank exports nothing.
            if (saveFileDialog.ShowDialog() != true || string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                return;
            }
            try
            {
                // Exports without grid lines, with values written as text in raw-data mode.
                DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions
                {
                    ShowGridLines = false,
                    TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text,
                    RawDataMode = true
                };
                OrgList_TableView.ExportToXlsx(saveFileDialog.FileName, options);
            }
            catch (Exception ex)
            {
                MessageBox.Show("엑셀 출력중 오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
    }
}
