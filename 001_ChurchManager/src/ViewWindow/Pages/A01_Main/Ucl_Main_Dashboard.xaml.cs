/*
 * Fills a WPF dashboard with summary tiles and charts: member totals, new-member and birthday
 * charts, this year's income and expense against budget, department budget figures, and department
 * and region counts. The constructor sets a one-shot flag, and the Loaded handler clears it so the
 * data load runs only on the first Loaded event; the refresh button runs the same sequence again
 * directly. m_Initialize_Class runs the steps in a fixed order. The search date is set first
 * because every later query uses its year. mUser_Statics_Finance_Init must come before the
 * finance, budget and department steps, because it creates dbCmdHelper and dsSimpleBook and sets
 * the App budget period they use.
 */
using ChurchManager.Library.SimpleBook;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// Ucl_Main_Dashboard.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Ucl_Main_Dashboard : UserControl
    {
        /// <summary>
        /// One-shot flag set at the end of the constructor and cleared by the first Loaded event,
        /// so the data load happens only once per instance.
        /// </summary>
        private Boolean win_is_class_Initialized_Proc;
        /// <summary>
        /// True only while m_Initialize_Class is running; its finally block resets it to false even
        /// when a step throws.
        /// </summary>
        Boolean _IsFireEvent;
        /// <summary>
        /// Date that drives every query here: its year picks the tables and totals, and its month
        /// picks the new-member column. It comes from the database's current date, not the local
        /// clock.
        /// </summary>
        DateTime _search_DateTime;

        /// <summary>
        /// Created on the first mUser_Statics_Finance_Init call and reused on refresh; the finance,
        /// budget and department steps all depend on it.
        /// </summary>
        DbCmdHelper_SimpleBook dbCmdHelper;
        Ds_SimpleBook dsSimpleBook;
        /// <summary>
        /// Both tables copy the BUDGET_ACCOUNT schema on first use and are only cleared on later
        /// refreshes, so they keep the same instances.
        /// </summary>
        DataTable dtBudget_Income;
        DataTable dtBudget_Expend;
        
        public Ucl_Main_Dashboard()
        {
            InitializeComponent();

            // When the flag is false, the two org columns get zero pixel width. They disappear
            // from view, but their contents stay in the visual tree.
            if (!App_Version_Control.is_open_300)
            {
                grd_column_org_x1.Width = new GridLength(0, GridUnitType.Pixel);
                grd_column_org_x2.Width = new GridLength(0, GridUnitType.Pixel); 
            }

            win_is_class_Initialized_Proc = true;
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded more than once, for example when the control is re-attached, so
            // later events return here without reloading.
            if (win_is_class_Initialized_Proc) { win_is_class_Initialized_Proc = false; }
            else { return; }

            try
            {
                // The control stays disabled while data loads, and the finally block re-enables it
                // even on failure.
                this.IsEnabled = false;
                _IsFireEvent = false;
                m_Initialize_Class();

            }
            catch (Exception err)
            {
                // An exception from any step ends the whole sequence, so tiles after the failing
                // step keep their previous values.
                MessageBox.Show("초기화중 오류가 발생하였습니다." + err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        void mUser_IsFireEvent()
        {
            if (_IsFireEvent) { return; }
            else { }
        }
        void m_Initialize_Class()
        {
            try
            {
                _IsFireEvent = true;

                mUser_SearchField_Init();

                mUser_Statics_Christ_Select();

                mUser_Statics_Finance_Init();
                mUser_Statics_Finance_Select();

                mUser_BudgetList_Select();

                mUser_OrgDepart_Budget_Select();        // 부서 예산 정보 관련 코드
                Data_GridTree_Select();
            }
            catch (Exception err) { throw err; }
            finally { _IsFireEvent = false; }
        }



        void mUser_SearchField_Init()
        {
            // This also overwrites the app-wide App.appDateTimeNowInit, which
            // mUser_Statics_Finance_Init later reads to set the budget period year.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            _search_DateTime = App.appDateTimeNowInit;
        }
        void mUser_ClearView()
        {
            text_cnt_all_christ.Text = "0";             // 총 인원 건수

            text_month_new_member_cnt.Text = "0";       // 이번달 신입교인 건수

            textBlock_amt_income.Text = "0";            // 총 수입 결산금액
            textBlock_amt_expend.Text = "0";            // 총 지출 결산금액

            textBlock_budget_amt_income.Text = "0";     // 총 수입 결산금액
            textBlock_budget_amt_expend.Text = "0";     // 총 지출 결산금액

            textBlock_org_depart.Text = "0";            // 부서 정보 건수
            textBlock_org_Local.Text = "0";             // 지역 정보 건수
        }

        /// <summary>
        /// 총 교인 건수 Read
        /// </summary>
        void mUser_Statics_Christ_Select()
        {
            // 총 교인 건수 Read
            Int32 cnt_all_christ = App.dbCmdHelper.mChrist_Get_AllMember();
            // "{0:#,0}" adds group separators with no decimals, e.g. 12345 shows as "12,345".
            text_cnt_all_christ.Text = string.Format("{0:#,0}", cnt_all_christ);


            // 신입교인 현황 조회
            List<Int32> _years = null;
            // Index 0 holds last year and index 1 this year. A search date in 2024 gives [2023,
            // 2024].
            _years = new List<Int32>(2);
            _years.Add(0);
            _years.Add(1);

            _years[1] = this._search_DateTime.Year;

            _years[0] = this._search_DateTime.AddYears(-1).Year;

            // The query returns two tables: index 0 is bound to the grid, index 1 to the chart.
            List<DataTable> dt_NewMemberInfo = App.dbCmdHelper.fCM_NewMember_Log_YearData_Select("月", null, _years);

            DataTable dtt_bind_info = dt_NewMemberInfo[0];
            DataTable dtt_chart_info = dt_NewMemberInfo[1];

            // 그리드와 차트에 바인딩
            chart_GridControl_NewMember.ItemsSource = null;
            chart_c2_NewMember.DataSource = null;

            chart_GridControl_NewMember.ItemsSource = dtt_bind_info.DefaultView;
            chart_c2_NewMember.DataSource = dtt_chart_info;

            // The monthly count is read only if the grid table has rows. It comes from the first
            // row's "M" plus month column, e.g. column "M3" in March.
            if (dtt_bind_info.Rows.Count > 0)
            {
                string _Month = _search_DateTime.Month.ToString();

                this.text_month_new_member.Text = _Month;
                this.text_month_new_member_cnt.Text = string.Format("{0:#,0}", dtt_bind_info.Rows[0]["M" + _Month]);
            }



            // 생일자 통계 조회
            List<DataTable> dt_birth_info = App.dbCmdHelper.MChrist_Get_Summary_CM_Birthday("月");

            DataTable dt_birth_info_y = dt_birth_info[0];
            DataTable dt_birth_info_m = dt_birth_info[1];

            chart_c2.DataSource = null;
            // Only the second of the two returned birthday tables is bound.
            chart_c2.DataSource = dt_birth_info_m;
        }

        #region 당년도 재정현황 관련 코드

        /// <summary>
        /// 초기화 코드
        /// </summary>
        void mUser_Statics_Finance_Init()
        {
            // The first call creates the dataset; a refresh clears it instead, keeping the same
            // instance.
            if (dsSimpleBook == null) { dsSimpleBook = new Ds_SimpleBook(); }
            else { dsSimpleBook.Clear(); }

            if (dbCmdHelper == null) { dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper); }


            ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable dtCodeDefine = new ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable();

            dtCodeDefine.Clear();
            // Looks up the code row "BGDAYMONTH". Rows[0] below needs at least one row back, or
            // the exception stops initialization.
            App.dbCmdHelper.mCodeDefine_Select(dtCodeDefine, null, "BGDAYMONTH", null, null);
            // Only the month and day of CD_DATE are used; its year is ignored.
            DateTime dtBudgetDate = DateTime.Parse(dtCodeDefine.Rows[0]["CD_DATE"].ToString());
            
            DateTime dateTimeNow = App.appDateTimeNowInit;
            // The budget period starts on that month and day in the current year and lasts twelve
            // months minus a day. With 3/1 and a 2024 date it runs from 2024-03-01 to 2025-02-28.
            App._BudgetDefineDateStart = new DateTime(dateTimeNow.Year, dtBudgetDate.Month, dtBudgetDate.Day);
            App._BudgetDefineDateEnd = App._BudgetDefineDateStart.AddMonths(12).AddDays(-1);
        }

        /// <summary>
        /// 기관별 년도별 재정현황
        /// </summary>
        void mUser_Statics_Finance_Select()
        {
            DateTime dtTo = this._search_DateTime;

            // The result is keyed "sum_in" and "sum_out", which both tiles and chart rows below
            // read.
            Dictionary<string, decimal> currNotPay = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(dtTo.Year);

            decimal dcmInAmount = decimal.Parse(currNotPay["sum_in"].ToString());
            decimal dcmOutAmount = decimal.Parse(currNotPay["sum_out"].ToString());

            // Positive totals are shown in units of ten thousand with one decimal, and "#,##0"
            // then rounds to a whole number. For example, 12,345,678 becomes 1234.6 and shows as
            // "1,235".
            if (dcmInAmount > 0) { dcmInAmount = Math.Round((dcmInAmount / 10000), 1); }
            if (dcmOutAmount > 0) { dcmOutAmount = Math.Round((dcmOutAmount / 10000), 1); }

            textBlock_amt_income.Text = dcmInAmount.ToString("#,##0");
            // The full, unscaled amount goes into a separate tile next to the scaled one.
            textBlock_budget_amt_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(currNotPay["sum_in"]); // 당년도 수입 결산금액

            textBlock_amt_expend.Text = dcmOutAmount.ToString("#,##0");
            textBlock_budget_amt_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(currNotPay["sum_out"]); // 당년도 지출 결산금액

            // Team 예산 총금액
            Dictionary<string, decimal> tot_budget = new Dictionary<string, decimal>();
            tot_budget.Clear();

            tot_budget = dbCmdHelper.f_SimpleBook_Summary_SumBudget_TotalToYear(dtTo.Year);
            textblock_to_budget_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tot_budget["sum_in"]); // 당년도 수입 예산금액
            textblock_to_budget_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tot_budget["sum_out"]); // 당년도 지출 예산금액 

            decimal diff_in = 0;
            decimal diff_out = 0;

            // The difference is budget minus actual. Zero or positive shows "미만" with the
            // remainder; negative shows "초과" with the absolute value, e.g. budget 1,000,000 and
            // actual 1,200,000 show "초과" and 200,000.
            diff_in = tot_budget["sum_in"] - currNotPay["sum_in"];
            diff_out = tot_budget["sum_out"] - currNotPay["sum_out"];

            if (diff_in >= 0)
            {
                textblock_to_budget_income_left_Over.Text = "미만";
                textblock_to_budget_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_in);
            }
            else
            {
                textblock_to_budget_income_left_Over.Text = "초과";
                textblock_to_budget_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_in * -1);
            }

            decimal sum_in = 0;
            decimal sum_out = 0;

            // The rate is 0 when either side is zero, which also avoids dividing by zero.
            // Otherwise it is actual over budget times 100, truncated: 750,000 of 1,000,000 shows
            // 75, and overspending can go past 100.
            if (tot_budget["sum_in"] == 0 ||
                currNotPay["sum_in"] == 0) { sum_in = 0; }
            else { sum_in = (currNotPay["sum_in"] / tot_budget["sum_in"]) * (decimal)100; }

            if (tot_budget["sum_out"] == 0 ||
                currNotPay["sum_out"] == 0) { sum_out = 0; }
            else { sum_out = (currNotPay["sum_out"] / tot_budget["sum_out"]) * (decimal)100; }

            textblock_to_budget_income_rate.Text = Math.Truncate(sum_in).ToString();
            textblock_to_budget_expend_rate.Text = Math.Truncate(sum_out).ToString();

            if (diff_out >= 0)
            {
                textblock_to_budget_expend_left_Over.Text = "미만";
                textblock_to_budget_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_out);
            }
            else
            {
                textblock_to_budget_expend_left_Over.Text = "초과";
                textblock_to_budget_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_out * -1);
            }

            DataTable dtThemeAmt_Info = new DataTable();
            dtThemeAmt_Info.Columns.Add("C_TEXT", typeof(string));
            dtThemeAmt_Info.Columns.Add("C_AMT", typeof(Int64));
            dtThemeAmt_Info.Columns.Add("C_COLOR", typeof(string));

            // Negative remainders are clamped to 0 only here, after the tiles were filled, so the
            // pie slices are never negative.
            if (diff_in <= 0) { diff_in = 0; }
            if (diff_out <= 0) { diff_out = 0; }

            // Each pie has two slices: the remaining budget and the actual amount.
            dtThemeAmt_Info.Rows.Add("예산", diff_in, "#7C5F9E");
            dtThemeAmt_Info.Rows.Add("사용", currNotPay["sum_in"], "#94B74E");

            // Clone copies only the columns, so the expense pie starts with no rows.
            DataTable dtThemeAmt_Info2 = dtThemeAmt_Info.Clone();
            dtThemeAmt_Info2.Rows.Add("예산", diff_out, "#7C5F9E");
            dtThemeAmt_Info2.Rows.Add("사용", currNotPay["sum_out"], "#94B74E");

            chartControl_Income_pie.DataSource = dtThemeAmt_Info;
            chartControl_Expend.DataSource = dtThemeAmt_Info2;

            Dictionary<string, decimal> currPaid = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(dtTo.Year, true);
        }

        /// <summary>
        /// 부서별 예산 정보
        /// </summary>
        void mUser_OrgDepart_Budget_Select()
        {
            DateTime dtTo = this._search_DateTime;
            String sYY = dtTo.Year.ToString();

            // The year's table names are resolved first, and the method returns early if any of
            // the three tables has not been created for that year, leaving the department tiles
            // untouched.
            Dictionary<String, String> dictSettingTableName = CommUtility.fn_get_sBook_TableName(sYY);

            String sYYSettingTable = dictSettingTableName["sbook"];

            String sYYOrgDepartTable = App.dbCmdHelper.mOrg_Get_DbName("3", sYY);
            String sYYOrgBudgetPurposeTable = App.dbCmdHelper.mOrg_Get_DbName("5", sYY);

            Boolean bl_y_budget_table = App.dbCmdHelper.mCodeYear_isCreateTable(sYYSettingTable);
            Boolean bl_y_depart_table = App.dbCmdHelper.mCodeYear_isCreateTable(sYYOrgDepartTable);
            Boolean bl_y_purpose_table = App.dbCmdHelper.mCodeYear_isCreateTable(sYYOrgBudgetPurposeTable);

            if (bl_y_budget_table == false ||
                bl_y_depart_table == false ||
                bl_y_purpose_table == false)
            {
                return;
            }

            // This call passes the extra true argument, and its sums fill the department actual
            // tiles.
            Dictionary<string, decimal> currNotPay_Depart = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(dtTo.Year, true);

            textBlock_budget_depart_amt_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(currNotPay_Depart["sum_in"]); // 당년도 수입 결산금액
            textBlock_budget_depart_amt_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(currNotPay_Depart["sum_out"]); // 당년도 지출 결산금액

            Dictionary<string, decimal> tot_budget = dbCmdHelper.f_SimpleBook_Summary_SumBudget_Depart_ToYear(dtTo.Year,
                sYYOrgDepartTable);
            textblock_to_budget_depart_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tot_budget["sum_in"]); // 당년도 수입 예산금액
            textblock_to_budget_depart_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tot_budget["sum_out"]); // 당년도 지출 예산금액 

            decimal diff_in = 0;
            decimal diff_out = 0;

            // The difference, rate and "미만"/"초과" rules below work the same way as in
            // mUser_Statics_Finance_Select, but apply to the department totals.
            diff_in = tot_budget["sum_in"] - currNotPay_Depart["sum_in"];
            diff_out = tot_budget["sum_out"] - currNotPay_Depart["sum_out"];

            decimal sum_in = 0;
            decimal sum_out = 0;

            if (tot_budget["sum_in"] == 0 ||
                currNotPay_Depart["sum_in"] == 0) { sum_in = 0; }
            else { sum_in = (currNotPay_Depart["sum_in"] / tot_budget["sum_in"]) * 100; }

            if (tot_budget["sum_out"] == 0 ||
                currNotPay_Depart["sum_out"] == 0) { sum_out = 0; }
            else { sum_out = (currNotPay_Depart["sum_out"] / tot_budget["sum_out"]) * 100; }

            textblock_to_budget_depart_income_rate.Text = Math.Truncate(sum_in).ToString();
            textblock_to_budget_depart_expend_rate.Text = Math.Truncate(sum_out).ToString();

            if (diff_in >= 0)
            {
                textblock_to_budget_depart_income_left_Over.Text = "미만";
                textblock_to_budget_depart_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_in);
            }
            else
            {
                textblock_to_budget_depart_income_left_Over.Text = "초과";
                textblock_to_budget_depart_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_in * -1);
            }

            if (diff_out >= 0)
            {
                textblock_to_budget_depart_expend_left_Over.Text = "미만";
                textblock_to_budget_depart_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_out);
            }
            else
            {
                textblock_to_budget_depart_expend_left_Over.Text = "초과";
                textblock_to_budget_depart_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(diff_out * -1);
            }

            List<DataTable> ListDr = 
                dbCmdHelper.f_SimpleBook_Summary_Sum_Income_Depart_By_Years(dtTo.Year, sYYSettingTable, sYYOrgDepartTable, "月", "1", null, null, "A2101");

            // Only the second table of the returned list is bound to the chart.
            chart_1.DataSource = ListDr[1];
        }

        #endregion

        #region 예결산 차트 관련 코드

        /// <summary>
        /// Relies on mUser_Statics_Finance_Init having run, for dsSimpleBook, dbCmdHelper and the
        /// App._BudgetDefineDateStart/End period passed to the budget query.
        /// </summary>
        void mUser_BudgetList_Select()
        {
            DateTime dtTo = this._search_DateTime;

            // 수입 정보
            if (dtBudget_Income == null) { dtBudget_Income = dsSimpleBook.BUDGET_ACCOUNT.Clone(); }
            else { dtBudget_Income.Clear(); }

            if (dtBudget_Expend == null) { dtBudget_Expend = dsSimpleBook.BUDGET_ACCOUNT.Clone(); }
            else { dtBudget_Expend.Clear(); }

            // 예산 정보 인출
            dbCmdHelper.mBudget_AccountDataSet_Cooke(dtBudget_Income, dtTo.Year, App._BudgetDefineDateStart, App._BudgetDefineDateEnd, "1", 3, true, false);

            DataTable dtThemeAmt_Info = new DataTable();

            dtThemeAmt_Info.Columns.Add(new DataColumn("YY", typeof(string)));
            dtThemeAmt_Info.Columns.Add(new DataColumn("TITLE", typeof(string)));
            dtThemeAmt_Info.Columns.Add(new DataColumn("AMT", typeof(Int64)));
            dtThemeAmt_Info.Columns.Add(new DataColumn("BRUSH", typeof(string)));

            foreach (DataRow Dr in dtBudget_Income.Rows)
            {
                decimal _dcm = decimal.Parse(Dr["BA_AMOUNT"].ToString());
                decimal _dcm_income = decimal.Parse(Dr["EXT_INCOME_Amount"].ToString());
                decimal _dcm_balance = decimal.Parse(Dr["EXT_INCOME_Balance"].ToString());

                // A balance of zero or less falls back to the account's BA_AMOUNT for the budget
                // row.
                if (_dcm_balance <= 0) { _dcm_balance = _dcm; }
                dtThemeAmt_Info.Rows.Add("수입", Dr["CD_TEXT"].ToString(), _dcm_income);
                dtThemeAmt_Info.Rows.Add("예산", Dr["CD_TEXT"].ToString(), _dcm_balance);
            }
        }
        #endregion

        /// <summary>
        /// Shows how many items the year's department and region tables hold. It returns without
        /// touching the tiles if either table has not been created for that year.
        /// </summary>
        void Data_GridTree_Select()
        {
            String sYY = this._search_DateTime.Year.ToString();

            String _YYOrgDepartTable = App.dbCmdHelper.mOrg_Get_DbName("3", sYY);
            String _YYOrgBudgetPurposeTable = App.dbCmdHelper.mOrg_Get_DbName("5", sYY);

            Boolean blOrgDepart = App.dbCmdHelper.mCodeYear_isCreateTable(_YYOrgDepartTable);
            Boolean blOrgBudgetPurpose = App.dbCmdHelper.mCodeYear_isCreateTable(_YYOrgBudgetPurposeTable);

            if (blOrgDepart == false || 
                blOrgBudgetPurpose == false) {
                return;
            }

            Int32 cnt_depart = App.dbCmdHelper.mCodeYear_Item_Count(_YYOrgDepartTable);
            Int32 cnt_local = App.dbCmdHelper.mCodeYear_Item_Count(_YYOrgBudgetPurposeTable);

            // "#,##0" shows a zero count as "0".
            textBlock_org_depart.Text = cnt_depart.ToString("#,##0");
            textBlock_org_Local.Text = cnt_local.ToString("#,##0");
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reruns the full load sequence. Unlike the Loaded handler, it does not disable the
            // control or catch exceptions.
            m_Initialize_Class();
        }

        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Asks the main frame window to close the OpenMainHome layout content.
            CommUtility.fGetMainFrameWindow().fCloseLayoutContent(OpenLayoutContent.OpenMainHome);
        }

        private void button_move_page_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }
            // The cast assumes the sender is a Button. Its CommandParameter, trimmed, is the menu
            // code, and a null or empty parameter does nothing.
            object temp = ((Button)sender).CommandParameter;

            if (temp == null || string.IsNullOrEmpty(temp.ToString())) { return; }
            string sMenuItemCode = temp.ToString().Trim();

            // 메뉴 Process로 
            CommUtility.fGetMainFrameWindow().fMenuProcess_Go(sMenuItemCode);
        }
    }
}
