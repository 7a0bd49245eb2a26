/*
 * Drives the accounting dashboard page: it loads the configured fiscal-year start, works out the
 * current budget year, and fills labels with actual versus budgeted income and expense, the amount
 * under or over budget and a whole-number execution rate. It also fills grids and charts that
 * compare this year with the previous one, month by month. Both the first Loaded event and the
 * refresh button go through m_Initialize_Class, which calls mUser_SearchField_Init, then
 * mUser_Summary_Select, then mUser_BudgetList_Select. That order must hold because the later two
 * read the budgetYear and date-range fields set by the first. The dataset and
 * DbCmdHelper_SimpleBook are created once and reused, while the budget tables are cleared and
 * refilled on each run.
 */
using DevExpress.Xpf.Grid;
using ChurchManager.Library.SimpleBook;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Data;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// _220100_Accounting_Main.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _220100_Accounting_Main : UserControl
    {

        public _220100_Accounting_Main()
        {
            win_is_class_Initialized_Proc = true;
            InitializeComponent();

            // In the DCM_F build the budget grid is collapsed at construction, so it stays hidden
            // for the life of the page.
            if (App.ThisVersion == SystemVersion.DCM_F)
            {
                this.grid_L_Budget.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Set true by the constructor and cleared on the first Loaded event. WPF can raise Loaded
        /// again when the tab is re-shown, so this keeps that from reloading everything; the
        /// refresh button is the way to reload.
        /// </summary>
        Boolean win_is_class_Initialized_Proc;


        /// <summary>
        /// 페이지 로드..
        /// 디자인에서 MainTab의 Tab Page이므로 Loaded Event등록
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {

            if (win_is_class_Initialized_Proc)
            {
                win_is_class_Initialized_Proc = false;
            }
            else
            {
                return;
            }
            try
            {
                //로딩화면 표시.....
                this.IsEnabled = false;
                // The control is disabled and the loading overlay shown before the database work;
                // the finally block re-enables the control and hides the overlay even when
                // initialization throws.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                _IsFireEvent = false;
                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                // Errors from m_Initialize_Class, including the rethrow there, end up in this
                // message box rather than escaping the event handler.
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                //로딩화면 숨김.....
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }



        //*************************************************************************
        /// <summary>
        /// 실행시 클래스 초기화 실행 Class Initial Processing
        /// </summary>
        /// <returns></returns>
        //*************************************************************************
        private void m_Initialize_Class()
        {
            try
            {
                _IsFireEvent = true;

                // On a refresh the existing dataset is cleared instead of replaced, so tables
                // cloned from it earlier keep a valid schema.
                if (dsSimpleBook == null)
                {
                    dsSimpleBook = new Ds_SimpleBook();
                }
                else
                {
                    dsSimpleBook.Clear();
                }

                if (dbCmdHelper == null)
                {
                    dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
                }

                //회계연도 초기화
                ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable new_persons_datatable2 = new Library.DsUCMS.CODE_DEFINEDataTable();
                new_persons_datatable2.Clear();
                // The BGDAYMONTH code definition must return at least one row with a parseable
                // CD_DATE. Otherwise Rows[0] or DateTime.Parse throws, and the caller shows the
                // error.
                App.dbCmdHelper.mCodeDefine_Select(new_persons_datatable2, null, "BGDAYMONTH", null, null);
                DateTime dt1 = DateTime.Parse(new_persons_datatable2.Rows[0]["CD_DATE"].ToString());
                DateTime dt2 = App.appDateTimeNowInit;
                // Only the month and day of CD_DATE are used, combined with the year of
                // App.appDateTimeNowInit as it stands before mUser_SearchField_Init refreshes it
                // below. For example, with month 3 and day 1 in year Y, the start is March 1 of Y
                // and the end (plus 12 months, minus one day) is the last day of February of Y+1.
                App._BudgetDefineDateStart = new DateTime(dt2.Year, dt1.Month, dt1.Day);
                App._BudgetDefineDateEnd = App._BudgetDefineDateStart.AddMonths(12).AddDays(-1);

                // All 26 editors (total plus months 1–12, in two sets) get the same currency mask
                // from CommUtility so amounts display consistently.
                textEditSetting_tot.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting_m1.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting_m2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting_m3.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting_m4.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting_m5.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting_m6.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting_m7.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting_m8.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting_m9.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting_m10.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting_m11.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting_m12.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_tot.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting2_m1.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_m2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting2_m3.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_m4.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting2_m5.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_m6.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting2_m7.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_m8.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting2_m9.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_m10.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); textEditSetting2_m11.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
                textEditSetting2_m12.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

                mUser_SearchField_Init();

                mUser_Summary_Select();

                mUser_BudgetList_Select();



            }
            catch (Exception ex)
            {
                // Rethrown so the Loaded or refresh handler reports it; the finally still resets
                // _IsFireEvent first.
                throw ex;
            }
            finally
            {
                _IsFireEvent = false;
            }
            // Reached only when the try block completed, so after a failure the title keeps its
            // previous year.
            this.text_Ucl_Title_Year.Text = budgetYear.Year.ToString();

        }

         



        private void mUser_IsFireEvent()
        {
            if (_IsFireEvent == true) { return; }
        }



        Boolean _IsFireEvent = false;

        ///회계 예산정보
        /// 
        DbCmdHelper_SimpleBook dbCmdHelper;
        Ds_SimpleBook dsSimpleBook;

        #region .. 차트 사용 변수.....        
        DataTable dtBudget_Income;
        DataTable dtBudget_Expend;

        DataTable dtChartSummaryIncome;
        DataTable dtChartSummaryExpose;

        #endregion

        /// <summary>
        /// Filled by mUser_SearchField_Init. budgetYear supplies the year for every summary query;
        /// the start and end dates bound the budget account query.
        /// </summary>
        DateTime budgetYear;
        DateTime datetimeBudgetStart;
        DateTime datetimeBudgetEnd;

         





        private void mUser_SearchField_Init()
        {
            // Today's date is taken from the database helper rather than the local clock, and is
            // also stored back into App for other code to read.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            this.budgetYear = App.appDateTimeNowInit;
            this.datetimeBudgetStart = new DateTime(this.budgetYear.Year, App._BudgetDefineDateStart.Month, App._BudgetDefineDateStart.Day);
            // Same month and day as App._BudgetDefineDateStart, anchored to the database year; the
            // end is one day short of a full year later.
            this.datetimeBudgetEnd = this.datetimeBudgetStart.AddYears(1).AddDays(-1);
        }

        private void mUser_ClearView()
        {
            // Resets every summary label so a failed or partial summary query does not leave
            // figures from a previous run on screen.
            textBlock_amt_income.Text = "0"; //수입(총계)
            textBlock_amt_expend.Text = "0"; //지출(총계)

            textblock_to_budget_income.Text = "0"; //수입 총예산            
            textblock_to_budget_income_left_Over.Text = ""; //예산 초과 or 미마
            textblock_to_budget_income_left.Text = "0"; //예산 초과 or 미마 총액
            textblock_to_budget_income_rate.Text = "0"; //예산 집행률

            textblock_to_budget_expend.Text = "0"; //지출 총예산            
            textblock_to_budget_expend_left_Over.Text = ""; //예산 초과 or 미마
            textblock_to_budget_expend_left.Text = "0"; //예산 초과 or 미마 총액
            textblock_to_budget_expend_rate.Text = "0"; //예산 집행률
        }
        /// <summary>
        /// 회계의 수입/지출 기본 정보 요약 조회
        /// </summary>
        private void mUser_Summary_Select()
        {
            //기본값 초기화
            mUser_ClearView();

            // The result must contain "sum_in" and "sum_out" keys, or the indexer throws
            // KeyNotFoundException. The same actual sums are shown in both the amount and
            // budget-amount labels.
            Dictionary<string, decimal> newdic = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(this.budgetYear.Year);
            textBlock_amt_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(newdic["sum_in"]);
            textBlock_amt_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(newdic["sum_out"]);


            ///예산액
            textBlock_budget_amt_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(newdic["sum_in"]);
            textBlock_budget_amt_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(newdic["sum_out"]);

            Dictionary<string, decimal> newdic2 = dbCmdHelper.f_SimpleBook_Summary_SumBudget_TotalToYear(this.budgetYear.Year);
            textblock_to_budget_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(newdic2["sum_in"]);
            textblock_to_budget_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(newdic2["sum_out"]);


            decimal left1 = 0, left2 = 0;
            //예산잔액...             
            left1 = newdic2["sum_in"] - newdic["sum_in"];
            left2 = newdic2["sum_out"] - newdic["sum_out"];

            if (left1 >= 0)
            {
                textblock_to_budget_income_left_Over.Text = "미만";
                textblock_to_budget_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(left1);
            }
            else
            {
                textblock_to_budget_income_left_Over.Text = "초과";
                textblock_to_budget_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(left1 * -1);
            }
            decimal myPoint1 = 0, myPoint2 = 0;

            // A zero budget or zero actual gives a rate of 0 instead of dividing by zero.
            // Otherwise actual/budget*100 is computed, so 1,500,000 of 2,000,000 gives 75 and
            // 2,500,000 gives 125.
            if (newdic2["sum_in"] == 0 || newdic["sum_in"] == 0)
            {
                myPoint1 = 0;
            }
            else
            {
                myPoint1 = (newdic["sum_in"] / newdic2["sum_in"] * 100);
            }

            if (newdic2["sum_out"] == 0 || newdic["sum_out"] == 0)
            {
                myPoint2 = 0;
            }
            else
            {
                myPoint2 = (newdic["sum_out"] / newdic2["sum_out"] * 100);
            }

            // Truncation drops the fraction toward zero, so 74.9 shows as 74.
            textblock_to_budget_income_rate.Text = Math.Truncate(myPoint1).ToString(); textblock_to_budget_expend_rate.Text = Math.Truncate(myPoint2).ToString();

            if (left2 >= 0)
            {
                textblock_to_budget_expend_left_Over.Text = "미만";
                textblock_to_budget_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(left2);
            }
            else
            {
                textblock_to_budget_expend_left_Over.Text = "초과";
                textblock_to_budget_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(left2 * -1);
            }


            DataTable totalBalance = new DataTable();
            totalBalance.Columns.Add("C_TEXT"); totalBalance.Columns.Add("C_AMT", typeof(Int64)); totalBalance.Columns.Add("C_COLOR");

            // Negative remainders are clamped only after the labels above were set, so the labels
            // still show the overrun while the balance rows carry 0 for budget left.
            if (left1 <= 0) { left1 = 0; }
            if (left2 <= 0) { left2 = 0; }


            totalBalance.Rows.Add(new object[] { "예산", left1, "#7C5F9E" });
            totalBalance.Rows.Add(new object[] { "사용", newdic["sum_in"], "#94B74E" });
             
            // Clone copies only the column schema, so totalBalance2 starts empty with the same
            // three columns.
            DataTable totalBalance2 = totalBalance.Clone();
            totalBalance2.Rows.Add(new object[] { "예산", left2, "#7C5F9E" });
            totalBalance2.Rows.Add(new object[] { "사용", newdic["sum_out"], "#94B74E" });




            //항목별 수입/지출 리스트 조회..
            dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear_34D_Type(this.budgetYear.Year, null, null, "1");
            dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear_2D_Type(this.budgetYear.Year, null, null, "1");
            dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear_2D_Type(this.budgetYear.Year, null, null, "2");


            //년도별 수입.지출 비교
            List<DataTable> newlist = null;
            // The current year and the previous year are compared with "月" grouping. Code "1"
            // feeds the income grid and chart, and "2" feeds the expense ones.
            newlist = dbCmdHelper.f_SimpleBook_Summary_Sum_Income_By_Years(budgetYear.Year, budgetYear.AddYears(-1).Year, "月", "1");

            List<DataTable> newlist2 = null;
            newlist2 = dbCmdHelper.f_SimpleBook_Summary_Sum_Income_By_Years(budgetYear.Year, budgetYear.AddYears(-1).Year, "月", "2");


            // Each returned list is used as [0] for the grid rows and [1] for the chart data, so
            // the helper must return at least two tables.
            gridControl_Income_Year.ItemsSource = null; gridControl_Income_Year.ItemsSource = newlist[0].DefaultView; chartControl_Income_Year.DataSource = null; chartControl_Income_Year.DataSource = newlist[1];

            gridControl_Expense_Year.ItemsSource = newlist2[0].DefaultView; chartControl_Expense_Year.DataSource = newlist2[1];
        }

        private void mUser_BudgetList_Select()
        {
            // BUDGET 데이타셋 초기화여
            if (dtBudget_Income == null) { dtBudget_Income = dsSimpleBook.BUDGET_ACCOUNT.Clone(); }
            else { dtBudget_Income.Clear(); }

            if (dtBudget_Expend == null) { dtBudget_Expend = dsSimpleBook.BUDGET_ACCOUNT.Clone(); }
            else { dtBudget_Expend.Clear(); }

            // Fills the income budget table (code "1") for the year and the date range set in
            // mUser_SearchField_Init.
            dbCmdHelper.mBudget_AccountDataSet_Cooke(dtBudget_Income, budgetYear.Year, datetimeBudgetStart, datetimeBudgetEnd, "1", 3, true, false);

            // 재무현황 차트데이터 만들기....
            DataTable dtTablecopy = new DataTable();
            dtTablecopy.Columns.Add(new DataColumn("YY", typeof(string)));
            dtTablecopy.Columns.Add(new DataColumn("TITLE", typeof(string)));
            dtTablecopy.Columns.Add(new DataColumn("AMT", typeof(Int64)));
            dtTablecopy.Columns.Add(new DataColumn("BRUSH", typeof(string)));

            foreach (DataRow row in dtBudget_Income.Rows)
            {

                // BA_AMOUNT, EXT_INCOME_Amount and EXT_INCOME_Balance must each hold a parseable
                // number. A null cell makes decimal.Parse throw, and the error surfaces through
                // the caller's message box.
                decimal adAmount = decimal.Parse(row["BA_AMOUNT"].ToString());
                decimal inAmount = decimal.Parse(row["EXT_INCOME_Amount"].ToString()); //수입합계
                decimal inBalance = decimal.Parse(row["EXT_INCOME_Balance"].ToString()); //수입 잔액

                // A zero or negative income balance falls back to the budgeted amount. For
                // example, BA_AMOUNT 1,000,000 with balance 0 charts 1,000,000 as 예산.
                if (inBalance <= 0)
                {
                    inBalance = adAmount;
                }


                // Each account produces two rows, one labelled 수입 (income amount) and one 예산
                // (balance), sharing the account's CD_TEXT as TITLE; BRUSH is left unset.
                dtTablecopy.Rows.Add(new object[] { "수입", row["CD_TEXT"].ToString(), inAmount });
                dtTablecopy.Rows.Add(new object[] { "예산", row["CD_TEXT"].ToString(), inBalance });

            }

        }



        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //로딩화면 표시.....
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Re-runs the full initialization, including reading today's date again, so the
                // budget year moves forward if the database date has crossed into a new year.
                m_Initialize_Class();


            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                //로딩화면 숨김.....
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        /// <summary>
        /// 페이지 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closing goes through the shared page helper with the OpenMain400 layout target
            // rather than removing this control directly.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenMain400);
        }

        private void button_move_page_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }
            // The sender is cast to Button, so the handler expects to be wired only to buttons.
            // Their CommandParameter names the menu to open.
            object tabImg = ((Button)sender).CommandParameter;

            if (tabImg == null || string.IsNullOrEmpty(tabImg.ToString()) == true) { return; }
            string tabImgString = tabImg.ToString().Trim();

            // A blank or missing parameter returns early above; otherwise the trimmed text is
            // passed to the main frame's menu dispatcher.
            CommUtility.fGetMainFrameWindow().fMenuProcess_Go(tabImgString);
        }
    }

}
