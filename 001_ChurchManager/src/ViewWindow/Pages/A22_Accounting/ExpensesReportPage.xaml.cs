/*
 * Builds a yearly expense report page. It shows expense totals by month, quarter and half year,
 * and compares the year's actual spending with its budget. The constructor runs fUserInitControl,
 * which creates the data helpers, sets currency masks, binds an emptied table to the grid, seeds
 * the search dates from today and then loads the statistics and the summary. The search buttons
 * recompute the date range from the current end date and reload. dt_List, getData and
 * getBudgetData are filled by mUser_Summary_Select and are later handed to the print window, while
 * export writes the grid to an xls file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using ChurchManager.Library.SimpleBook;
using ChurchManager.ViewWindow.PrintTemplate;

using Microsoft.Win32;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// ExpensesReportPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ExpensesReportPage : UserControl
    {
        /// <summary>
        /// Assigned by the owning frame; menu navigation only works when this holds a
        /// _22B0301_Report_Main, and clicks are ignored otherwise.
        /// </summary>
        public object obj_Parent_Frame = null;


        /// <summary>
        /// Both helpers are created only once, on first init; a refresh reuses the existing
        /// instances.
        /// </summary>
        Ds_SimpleBook dsSimpleBook = null;
        DbCmdHelper_SimpleBook dbCmdHelper = null;

        /// <summary>
        /// Grid source whose schema comes from the month-in query; fSimpleBook_Statics_MonthOut
        /// refills this same instance, which is also passed to the print window.
        /// </summary>
        DataTable dt_List;
        /// <summary>
        /// Receives the array returned for the start–end date range by mUser_Statics_Select.
        /// </summary>
        decimal[] summaryData;

        /// <summary>
        /// Summary keyed "h1","h2","q1".."q4","m1".."m12"; each value is unboxed with a (decimal)
        /// cast, so a missing key or a non-decimal value throws.
        /// </summary>
        Hashtable getData;
        /// <summary>
        /// Rebuilt on every summary with the keys "budget", "left" and "rate" for the print window.
        /// </summary>
        Hashtable getBudgetData;

        public ExpensesReportPage()
        {
            InitializeComponent();

            // Data loads here in the constructor, because the Loaded handler below is empty.
            fUserInitControl();
        }





        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }
        private void fUserInitControl()
        {
            if (dsSimpleBook == null)
            {
                dsSimpleBook = new Ds_SimpleBook();
            }

            if (dbCmdHelper == null)
            {
                dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            }


            // 장부 포맷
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

            // 매출 List 가져오기
            dt_List = dbCmdHelper.fSimpleBook_Statics_MonthIn_DataSet();
            // Clear removes the rows but keeps the columns, so the grid starts empty and the later
            // month-out fill has a schema to write into.
            dt_List.Clear();

            // Binding the DefaultView lets later in-place fills of dt_List show in the grid
            // without rebinding.
            finance_Report_GridControl.ItemsSource = dt_List.DefaultView;

            // 조회-필드 초기 설정
            mUser_SearchField_Init();
            // 조회
            mUser_Statics_Select(); // 상단 통계
            // The search fields must be initialized first, because both selects read the date
            // editors.
            mUser_Summary_Select(); // 리스트
        }
        private void mUser_SearchField_Init()
        {
            // Refreshes the app-wide "today" value from the database rather than the local clock.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // The "ToYear" range is built from today's date; dateEdit_Search_Year is then set
            // from the start date below.
            string[] pDayArray = CommUtility.fConvert_ToDayTo_XX("ToYear", App.appDateTimeNowInit);
            dateEdit_Search_Start_IN_DATE.EditValue = pDayArray[0];
            dateEdit_Search_END_IN_DATE.EditValue = pDayArray[1];

            // 월 설정
            dateEdit_Search_Year.DateTime = dateEdit_Search_Start_IN_DATE.DateTime;

            // 지출현황-예산과 지출 차이
            textBlock_Search_Budget_Balance_Out.Text = string.Empty;
        }
        private void mUser_Statics_Select()
        {
            // Dates go to the query as yyyy-MM-dd strings.
            string pSearchStartIN_DATE = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string pSearchEndIN_DATE = dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");

            decimal[] pData = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut(pSearchStartIN_DATE, pSearchEndIN_DATE);
            summaryData = pData;
        }
        private void mUser_Summary_Select()
        {
            // 지출내역
            int pSearchYYYY = dateEdit_Search_Year.DateTime.Year;
            // Fills dt_List in place for the selected year only; the start and end editors do not
            // affect this list.
            dbCmdHelper.fSimpleBook_Statics_MonthOut(pSearchYYYY, dt_List);

            // The previous summary is cleared and dropped before the new Hashtable replaces it.
            if (getData != null)
            {
                getData.Clear();
                getData = null;
            }
            getData = dbCmdHelper.fSimpleBook_Statics_MonthOut_Summary(pSearchYYYY);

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


            // 예산 통계 Control
            Dictionary<string, decimal> summary01 = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(pSearchYYYY);
            Dictionary<string, decimal> summary02 = dbCmdHelper.f_SimpleBook_Summary_SumBudget_TotalToYear(pSearchYYYY);

            textBlock_Search_Amount.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(summary01["sum_out"]);
            textBlock_Search_Budget.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(summary02["sum_out"]);

            decimal summaryLeft;

            summaryLeft = 0.00M;
            // Budget minus actual spending. For example, a budget of 1,000,000 with spending of
            // 1,200,000 gives -200,000, so the "초과" branch shows 200,000; zero or more takes the
            // "미만" branch.
            summaryLeft = summary02["sum_out"] - summary01["sum_out"];
            if (summaryLeft >= 0.00M)
            {
                textBlock_Search_Budget_Balance_Out.Text = "미만";
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(summaryLeft);
            }
            else
            {
                textBlock_Search_Budget_Balance_Out.Text = "초과";
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(summaryLeft * -1);
            }

            decimal budgetRate = 0.00M;
            // Guards against division by zero. When spending is zero the rate would be 0 anyway.
            if (summary02["sum_out"] == 0M || summary01["sum_out"] == 0M)
            {
                budgetRate = 0M;
            }
            else
            {
                // For example, 750,000 spent against a 1,000,000 budget gives 75; Math.Truncate
                // then drops any fraction, so 66.67 displays as "66%".
                budgetRate = summary01["sum_out"] / summary02["sum_out"] * 100M;
            }

            textBlock_Search_Budget_Rate.Text = Math.Truncate(budgetRate).ToString() + "%";

            if (getBudgetData != null)
            {
                getBudgetData.Clear();
                getBudgetData = null;
            }
            getBudgetData = new Hashtable();
            getBudgetData.Add("budget", summary02["sum_out"]);
            // Stored signed, unlike the displayed balance, which is made positive.
            getBudgetData.Add("left", summaryLeft);
            getBudgetData.Add("rate", budgetRate);
        }

        /// <summary>
        /// Clears dt and fills it with either the income or the expense total for the range. Any
        /// inout other than "in" or "out" leaves dt empty and returns 0.
        /// </summary>
        private decimal mUser_Summary_Date_Import_Select(string inout, DataTable dt, string dayStart, string dayEnd)
        {
            dt.Clear();

            decimal pSum = 0.00M;
            switch (inout)
            {
                case "in":
                    App.dbCmdHelper.mFinance_GetSumarry_TotalToYear(dt,
                        null, // ImportType
                        null,
                        dayStart,
                        dayEnd,
                        null);

                    break;
                case "out":
                    App.dbCmdHelper.mFinance_Out_Sumarry_TotalToYear(dt,
                        null,
                        dayStart,
                        dayEnd,
                        null);

                    break;
            }

            if (dt.Rows.Count > 0)
            {
                // A blank value, including DBNull whose ToString is empty, yields 0. decimal.Parse
                // uses the current culture and throws on non-numeric text.
                if (!string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString()))
                {
                    pSum = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
                }
            }

            return pSum;
        }


        #region 버튼

        // 새로열기
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reruns the whole initialization, which resets the masks, empties the table and
            // returns the dates to today's range, discarding the current search.
            fUserInitControl();
        }
        // 메뉴열기
        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }
            if (obj_Parent_Frame == null) { return; }

            _22B0301_Report_Main page_Parent = obj_Parent_Frame as _22B0301_Report_Main;
            if (page_Parent == null) { return; }

            // The button's CommandParameter text is the page key handed to the parent's
            // fn_Page_Navigate.
            string par = ((Button)sender).CommandParameter.ToString();
            page_Parent.fn_Page_Navigate(par);
        }

        // 엑셀 내보내기
        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "NewReport_In_" + System.DateTime.Now.ToShortDateString();
            saveFileDialog.DefaultExt = ".xls";

            bool? result = saveFileDialog.ShowDialog();
            // A cancelled (false) or closed (null) dialog aborts the export.
            if (result != true) { return; }

            // The export writes to the file chosen in the dialog.
            string reportFileName = saveFileDialog.FileName;

            TableView view = finance_Report_TableView;
            string path = reportFileName;
            // TextExportMode.Text writes cells as their displayed text rather than as raw numeric
            // values.
            XlsExportOptions options = new XlsExportOptions() { TextExportMode = TextExportMode.Text };

            view.ExportToXls(path, options);
        }

        // 조회버튼
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            string par = ((Button)sender).CommandParameter.ToString();

            // A button without a command parameter does nothing.
            if (string.IsNullOrWhiteSpace(par)) { return; }

            m_SearchDay_Run(par, true);
        }
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // When the start date is empty, all three editors are seeded with today before the
            // range is computed.
            if (string.IsNullOrWhiteSpace(dateEdit_Search_Start_IN_DATE.Text))
            {
                dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }
            // The new range is derived from the current end date, not from today, so it depends on
            // the previous search.
            DateTime baseDate = dateEdit_Search_END_IN_DATE.DateTime;
            string[] pDayArray = CommUtility.fConvert_ToDayTo_XX(arg_Command, baseDate);

            dateEdit_Search_Start_IN_DATE.EditValue = pDayArray[0];
            dateEdit_Search_END_IN_DATE.EditValue = pDayArray[1];

            // 월 설정
            dateEdit_Search_Year.DateTime = dateEdit_Search_Start_IN_DATE.DateTime;

            // The only caller in this page passes true; false would update the editors without
            // reloading.
            if (arg_is_Search)
            {
                mUser_Statics_Select(); // 상단 통계
                mUser_Summary_Select(); // 리스트
            }
        }
        #endregion


        private void button_Prn_b_Click(object sender, RoutedEventArgs e)
        {
            string par = ((Button)sender).CommandParameter.ToString();

            // 타이틀
            string reportTitle = dateEdit_Search_Year.DateTime.Year.ToString() + "년 " + par.ToString() + "분기";

            f20_1308_ExpensesReport wb = new f20_1308_ExpensesReport()
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            // Data is handed over first, then the window initializes, then ShowDialog blocks until
            // the report window closes.
            wb.fUser_SetData(reportTitle, dt_List, getData, getBudgetData, par, true);
            wb.fUserInitControl();
            wb.ShowDialog();
        }
    }
}
