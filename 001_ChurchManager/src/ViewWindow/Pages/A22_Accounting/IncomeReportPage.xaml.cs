/*
 * Builds a yearly income report. Construction binds a grid of monthly income rows and fills text
 * blocks with half-year, quarter and month totals, the year's income against its budget, the gap
 * between them and an achievement rate. The report year comes from the start date set by
 * mUser_SearchField_Init or m_SearchDay_Run; mUser_Statics_Select and then mUser_Summary_Select
 * re-query the database for that year. mUser_Summary_Select leaves getData and getBudgetData
 * filled, and the quarter print button passes them with dt_List to the print window, so a printout
 * reflects the last query that finished. Navigation to other report pages goes through a parent
 * frame when one is set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Threading;

using DevExpress.Data;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;

using ChurchManager.Library.SimpleBook;
using Microsoft.Win32;
using DevExpress.Xpf.Core;
using ChurchManager.ViewWindow.PrintTemplate;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// IncomeReportPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class IncomeReportPage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Assigned from outside after construction, since the constructor resets it to null;
        /// butten_select_type only navigates when this holds a _22B0301_Report_Main.
        /// </summary>
        public object obj_Parent_Frame = null;

        Ds_SimpleBook dsSimpleBook;
        DbCmdHelper_SimpleBook dbCmdHelper;

        // Grid용 Table 데이터셋
        DataTable dt_List;

        /// <summary>
        /// Set by mUser_Statics_Select from the year of the start date editor.
        /// </summary>
        decimal[] summaryData;
        /// <summary>
        /// Filled by mUser_Summary_Select with keys h1–h2, q1–q4 and m1–m12, each read back with a
        /// decimal cast.
        /// </summary>
        System.Collections.Hashtable getData = null;
        /// <summary>
        /// Built by mUser_Summary_Select with the keys budget, left and rate for the print window.
        /// </summary>
        System.Collections.Hashtable getBudgetData = null;

        #region 클래스 초기화 : IncomeReportPage()
        public IncomeReportPage()
        {
            InitializeComponent();

            obj_Parent_Frame = null;
            // 사용자 컨트롤 초기화
            fUserInitControl();
        }
        #endregion

        #region 로딩 이벤트 핸들러 : userControl_Loaded_Event(sender, e)
        private void userControl_Loaded_Event(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        #endregion

        #region 사용자 정의 컨트롤 초기화 : fUserInitControl()
        private void fUserInitControl()
        {
            // The null checks let a refresh reuse the dataset and helper created by the first
            // call.
            if (dsSimpleBook == null)
            {
                dsSimpleBook = new Ds_SimpleBook();
            }

            if (dbCmdHelper == null)
            {
                dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            }

            // Every amount column in the grid gets the same currency mask.
            textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_budget_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            textEditSettings_m1.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m3.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m4.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m5.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m6.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m7.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m8.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m9.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m10.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m11.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m12.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // The helper supplies a table with the monthly income schema; clearing it leaves the
            // grid empty until mUser_Summary_Select fills it. On refresh a new table replaces the
            // grid's source.
            dt_List = dbCmdHelper.fSimpleBook_Statics_MonthIn_DataSet();
            dt_List.Clear();

            this.finance_Report_GridControl.ItemsSource = dt_List.DefaultView;

            // The date editors must be set first, because both queries below read their year from
            // them.
            mUser_SearchField_Init();

            mUser_Statics_Select();
            mUser_Summary_Select();
        }
        #endregion

        #region 검색 컨트롤 초기화 : mUser_SearchField_Init()
        private void mUser_SearchField_Init()
        {
            // The current date comes from the database rather than the local clock. The initial
            // range is then taken from that date.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // The "ToYear" command yields the start and end date strings of the year that contains
            // the database date.
            string[] arrDayString = CommUtility.fConvert_ToDayTo_XX("ToYear", App.appDateTimeNowInit);
            dateEdit_Search_Start_IN_DATE.EditValue = arrDayString[0];
            dateEdit_Search_END_IN_DATE.EditValue = arrDayString[1];

            // The year editor copies the start date so both queries below use the same year.
            dateEdit_Search_Year.DateTime = dateEdit_Search_Start_IN_DATE.DateTime;

            this.textBlock_Search_Budget_Balance_Out.Text = "";
        }
        #endregion

        #region 통계 자료 가져오기 : mUser_Statics_Select()
        private void mUser_Statics_Select()
        {
            // This reads the start date's year while mUser_Summary_Select reads
            // dateEdit_Search_Year; they agree because each code path that sets the dates copies
            // the start date into the year editor.
            decimal[] summary = dbCmdHelper.fSimpleBook_Statics_DateFrom_InOut(dateEdit_Search_Start_IN_DATE.DateTime.Year);
            summaryData = summary;
        }
        #endregion

        #region 수입목표 현황 가져오기 : mUser_Summary_Select()
        private void mUser_Summary_Select()
        {
            int nYear = dateEdit_Search_Year.DateTime.Year;

            // Rows are written into dt_List in place, and the grid sees them through its
            // DefaultView without being rebound.
            dbCmdHelper.fSimpleBook_Statics_MonthIn(nYear, dt_List);

            // The previous table is emptied and dropped before the new year's figures are fetched.
            if (getData != null)
            {
                getData.Clear();
                getData = null;
            }

            getData = dbCmdHelper.fSimpleBook_Statics_MonthIn_Summary(nYear);

            textBlock_h01.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["h1"]);
            textBlock_h02.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["h2"]);

            textBlock_q01.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["q1"]);
            textBlock_q02.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["q2"]);
            textBlock_q03.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["q3"]);
            textBlock_q04.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["q4"]);

            textBlock_m01.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m1"]);
            textBlock_m02.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m2"]);
            textBlock_m03.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m3"]);
            textBlock_m04.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m4"]);
            textBlock_m05.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m5"]);
            textBlock_m06.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m6"]);
            textBlock_m07.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m7"]);
            textBlock_m08.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m8"]);
            textBlock_m09.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m9"]);
            textBlock_m10.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m10"]);
            textBlock_m11.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m11"]);
            textBlock_m12.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)getData["m12"]);

            Dictionary<string, decimal> summary = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(nYear);
            Dictionary<string, decimal> budget = dbCmdHelper.f_SimpleBook_Summary_SumBudget_TotalToYear(nYear);

            textBlock_Search_Amount.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(summary["sum_in"]);
            textBlock_Search_Budget.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(budget["sum_in"]);

            decimal decBalance = 0;

            // A positive gap means income is below budget. With a budget of 1,000,000 and income
            // of 750,000, the gap is 250,000 and gets the "under" label. With income of 1,200,000
            // it is -200,000, which is shown as 200,000 with the "over" label.
            decBalance = budget["sum_in"] - summary["sum_in"];

            if (decBalance >= 0)
            {
                textBlock_Search_Budget_Balance_Out.Text = "미만";
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(decBalance);
            }
            else
            {
                textBlock_Search_Budget_Balance_Out.Text = "초과";
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(decBalance * (-1));
            }

            decimal rate = 0;
            // A zero budget would divide by zero, so it forces a rate of 0, as zero income also
            // does. For 750,000 of 1,000,000 the rate is 75.
            if ((budget["sum_in"] == 0) || (summary["sum_in"] == 0)) { rate = 0; }
            else { rate = summary["sum_in"] / budget["sum_in"] * 100; }

            // Truncation drops the fraction, so 99.9 shows as "99%".
            textBlock_Search_Budget_Rate.Text = Math.Truncate(rate).ToString() + "%";

            if (getBudgetData != null)
            {
                getBudgetData.Clear();
                getBudgetData = null;
            }

            // Unlike the displayed balance, "left" keeps its sign, so an overrun is stored as a
            // negative amount.
            getBudgetData = new Hashtable();
            getBudgetData.Add("budget", budget["sum_in"]);
            getBudgetData.Add("left", decBalance);
            getBudgetData.Add("rate", rate);
        }
        #endregion

        #region 통계 자료 (Date 지정) 가져오기 : mUser_Summary_Date_Import_Select(inout, dt, dayStart, dayEnd)
        /// <summary>
        /// Returns TOT_AMOUNT_SUM from the first row of the income or expense total for the date
        /// range. It returns 0 when there are no rows, when the value is blank, or when inout is
        /// neither "in" nor "out". The table is cleared first so rows from an earlier call do not
        /// carry over.
        /// </summary>
        private decimal mUser_Summary_Date_Import_Select(string inout, DataTable dt, string dayStart, string dayEnd)
        {
            dt.Clear();

            decimal summary = 0.00M;

            switch (inout)
            {
                case "in":
                    {
                        App.dbCmdHelper.mFinance_GetSumarry_TotalToYear(dt, null, null, dayStart, dayEnd, null);

                        // A break inside the braces leaves the switch and returns the initial 0.
                        if (dt.Rows.Count <= 0) { break; }
                        if (string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString())) { break; }

                        summary = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
                    }
                    break;

                case "out":
                    {
                        App.dbCmdHelper.mFinance_Out_Sumarry_TotalToYear(dt, null, dayStart, dayEnd, null);

                        if (dt.Rows.Count <= 0) { break; }
                        if (string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString())) { break; }

                        summary = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
                    }
                    break;
            }

            return summary;
        }
        #endregion

        #region 이벤트 처리기 [Button] : butten_select_type(sender, e)
        private void butten_select_type(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender == null) { return; }
            if (obj_Parent_Frame == null) { return; }

            _22B0301_Report_Main parent = obj_Parent_Frame as _22B0301_Report_Main;
            if (parent == null) { return; }

            // The clicked button's CommandParameter names the page the parent should show.
            string strType = ((System.Windows.Controls.Button)sender).CommandParameter.ToString();

            parent.fn_Page_Navigate(strType);
        }
        #endregion

        #region 이벤트 처리기 [Button] : button_c_reflash_Click(sender, e)
        private void button_c_reflash_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A refresh reruns the whole setup, which also resets the dates to the current
            // database year and discards any range the user picked.
            fUserInitControl();
        }
        #endregion

        #region 파일 엑셀 내보내기 : button_Default_ExcelOut_Click(sender, e)
        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            // The suggested file name uses the local clock, while the search dates come from the
            // database date.
            dlg.FileName = "NewReport_In_" + DateTime.Now.ToShortDateString();

            dlg.DefaultExt = ".xls";

            bool? result = dlg.ShowDialog();
            // Cancelling or closing the dialog gives false or null, and nothing is exported.
            if (result != true) { return; }

            string includeFileName = dlg.FileName;

            // The export writes each cell's displayed text instead of its typed value, so amounts
            // keep their on-screen formatting.
            finance_Report_TableView.ExportToXls(includeFileName, new XlsExportOptions() { TextExportMode = TextExportMode.Text });
        }
        #endregion

        #region 검색 기간 설정 : button_SearchDay_Click(sender, e)
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The button's CommandParameter picks the period command that fConvert_ToDayTo_XX
            // applies.
            string arg_cmd = (sender as Button).CommandParameter.ToString();

            if (string.IsNullOrWhiteSpace(arg_cmd)) { return; }

            m_SearchDay_Run(arg_cmd, true);
        }

        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // When the start date is empty, all three editors are seeded with the database date so
            // the conversion below has a base date.
            if (string.IsNullOrWhiteSpace(dateEdit_Search_Start_IN_DATE.Text))
            {
                dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }

            DateTime arg_d_END_IN_DATE = dateEdit_Search_END_IN_DATE.DateTime;
            // The new period is worked out from the current end date, not the start date.
            string[] arrDayString = CommUtility.fConvert_ToDayTo_XX(arg_Command, arg_d_END_IN_DATE);
            dateEdit_Search_Start_IN_DATE.EditValue = arrDayString[0];
            dateEdit_Search_END_IN_DATE.EditValue = arrDayString[1];

            // The year editor again follows the new start date, so a period that begins in another
            // year changes the report year.
            dateEdit_Search_Year.DateTime = dateEdit_Search_Start_IN_DATE.DateTime;

            // Passing false only moves the dates and runs no queries.
            if (arg_is_Search)
            {
                mUser_Statics_Select();
                mUser_Summary_Select();
            }
        }
        #endregion

        #region 분기 보고서 출력 : button_Prn_b_Click(sender, e)
        private void button_Prn_b_Click(object sender, RoutedEventArgs e) 
        {
            string strQuarter = ((System.Windows.Controls.Button)sender).CommandParameter.ToString();
            // For a CommandParameter of "2" the title is the report year followed by "년 2분기".
            string strTitle = dateEdit_Search_Year.DateTime.Year.ToString() + "년 " + strQuarter + "분기";

            f20_1308_ExpensesReport prnView = new f20_1308_ExpensesReport() { WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen };
            // The window gets the grid table and both hashtables from the last summary query
            // before it sets up its own controls. ShowDialog then blocks until it is closed.
            prnView.fUser_SetData(strTitle, dt_List, getData, getBudgetData, strQuarter, false);
            prnView.fUserInitControl();
            prnView.ShowDialog();
        }
        #endregion

    }
}
