/*
 * A WPF user control that shows a year's church expense report: a grid of monthly expense rows,
 * half-year, quarter and month totals, and the year's budget with its balance and usage rate.
 * fUserInitControl runs on construction and on refresh. It sets currency masks, binds the grid to
 * an empty table and sets the search dates to the current year, then loads the period totals into
 * summaryData and the monthly and budget figures into getData and getBudgetData.
 * mUser_Summary_Select reads summaryData, so mUser_Statics_Select must run first. The period
 * buttons rerun both queries in that order, and the quarter print button hands the latest results
 * to a print template.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager.Library;
using Microsoft.Win32;
using DevExpress.XtraPrinting;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// 교회재정 총회보고 Main
    /// </summary>
    public partial class _1308_Prn_Out_Expenses : UserControl
    {
        /// <summary>
        /// Table bound to the grid; mFinance_Statics_MonthOut fills it in place, and it is also
        /// passed to the print template.
        /// </summary>
        DataTable    dt_List = null;
        /// <summary>
        /// Period totals from mFinance_Statics_DateFrom_InOut; only index 3 is read, as the expense
        /// total for the budget figures.
        /// </summary>
        decimal[]    summaryData = null;

        /// <summary>
        /// Both are created on first use in mUser_Summary_Select and then reused; BUDGET_MASTER in
        /// dsUcms receives the year's budget row.
        /// </summary>
        DsUCMS dsUcms = null;
        DbCmdHelper_Budget dbCmdBudget = null;


        /// <summary>
        /// Monthly summary keyed h1–h2, q1–q4 and m1–m12, replaced on every summary query and
        /// passed to the print template.
        /// </summary>
        System.Collections.Hashtable getData = null;
        /// <summary>
        /// Budget figures under the keys budget, left and rate, rebuilt on every summary query for
        /// the print template.
        /// </summary>
        System.Collections.Hashtable getBudgetData = null;

        public _1308_Prn_Out_Expenses()
        {
            InitializeComponent();

            fUserInitControl();
        }

        private void fUserInitControl()
        {
            // Every amount column and month column uses the same currency mask from CommUtility,
            // so all amounts are formatted alike.
            textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_budget_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            textEditSettings_m1.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m2.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m3.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m4.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m5.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m6.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m7.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m8.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m9.Mask      = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m10.Mask     = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m11.Mask     = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_m12.Mask     = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            //-----------------------------------------------------------

            dt_List = App.dbCmdLocalHelper.mFinance_Statics_MonthIn_DataSet();


            // The grid starts empty; mUser_Summary_Select later fills this same table, and the
            // bound view then shows those rows.
            dt_List.Clear();
            finance_Report_GridControl.ItemsSource = dt_List.DefaultView;

            // The order matters: the dates must be set before the queries read them, and the
            // period totals must exist before the budget balance is worked out.
            mUser_SearchField_Init();
            mUser_Statics_Select();  // 기간 수입/지출 집계
            mUser_Summary_Select();  // 월별 지출 및 예산 합계
        }
        
        

        private void mUser_SearchField_Init()
        {
            // Today's date comes from App.dbCmdHelper and is kept in App.appDateTimeNowInit for
            // the other date steps.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // The year editor is seeded with today and the year range is computed from it. Its
            // start date then becomes the year shown below.
            dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
            string[] dtArray = CommUtility.fConvert_ToDayTo_XX("ToYear", dateEdit_Search_Year.DateTime);

            // fConvert_ToDayTo_XX returns the period start at index 0 and the end at index 1.
            dateEdit_Search_Start_IN_DATE.EditValue = dtArray[0];
            dateEdit_Search_END_IN_DATE.EditValue = dtArray[1];

            dateEdit_Search_Year.DateTime = dateEdit_Search_Start_IN_DATE.DateTime;
            // The over/under label is cleared until a budget comparison fills it.
            textBlock_Search_Budget_Balance_Out.Text = "";
        }

        /// <summary>
        /// 본문 QUERY 실행
        /// </summary>
        private void mUser_Statics_Select()
        {
            // Both bounds are passed as yyyy-MM-dd strings, taken from the date editors at call
            // time.
            string day_Start = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string day_End = dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");

            decimal[] theData = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut(day_Start, day_End);
            summaryData = theData;
        }

        /// <summary>
        /// 재정경과보고용 월별 집계 내용을 Update
        /// 지출
        /// </summary>
        private void mUser_Summary_Select()
        {           
            // The year is used as a string for the expense queries and as an int for the budget
            // filter.
            string year_Start = dateEdit_Search_Year.DateTime.Year.ToString();
            int thisYear      = dateEdit_Search_Year.DateTime.Year;

            // 월별 내역

            App.dbCmdHelper.mFinance_Statics_MonthOut(dt_List, false, year_Start, null, null);

            // The previous summary table is cleared and dropped before the new one replaces it.
            if (getData != null)
            {
                getData.Clear();
                getData = null;
            }
            getData = App.dbCmdHelper.mFinance_Statics_MonthOut_Summary(false, year_Start, null, null);

            // Each key must be present and hold a boxed decimal, since the cast would fail on null
            // or on another type.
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


            //예산내역
            if (dbCmdBudget == null)
            {
                dbCmdBudget = new DbCmdHelper_Budget(App.dbConnectDataHelper);
            }
            if (dsUcms == null)
            {
                dsUcms = new DsUCMS();
            }

            //총예산 
            decimal Totalbudget = (decimal) 0.00;

            //예산잔액
            decimal leftbudget = (decimal) 0.00;

            //예산 사용 비율
            decimal rate = (decimal) 0.00;

            // The same year is passed as both values of the budget filter.
            ArrayList budgetwhere = new ArrayList();
            budgetwhere.Add(thisYear);
            budgetwhere.Add(thisYear);


            System.Data.DataTable dtt1 = dsUcms.Tables["BUDGET_MASTER"];
            // Clearing first means the row 0 read below can only come from this query; with no
            // rows, the total budget stays 0.
            dtt1.Clear();

            
            dbCmdBudget.mBudget_Select(dsUcms, false, budgetwhere);
            if (dtt1.Rows.Count > 0)
            {
                // If the value does not parse, TryParse sets Totalbudget to 0.
                decimal.TryParse(dtt1.Rows[0]["BM_TOTAL_BUDGET"].ToString(), out Totalbudget);
            }

            //지출 합계
            decimal outcome = (decimal)0.00;
            // If the period query has not run, the expense total stays 0.
            if (summaryData != null)
            {
                outcome = summaryData[3];
            }
            // For example, a budget of 1,000,000 and expenses of 250,000 give a balance of 750,000
            // and a rate of 25.
            leftbudget = Totalbudget - outcome;


            // A zero budget would divide by zero, so the rate is shown as 0 in that case.
            if (Totalbudget == 0.00M)
                rate = 0;
            else
                rate = outcome / Totalbudget * 100;

            if (getBudgetData != null)
            {
                getBudgetData.Clear();
                getBudgetData = null;
            }
            getBudgetData = new System.Collections.Hashtable()
                             { 
                                {"budget", Totalbudget}
                                ,{"left", leftbudget}
                                ,{"rate", rate}
                             };


            textBlock_Search_Budget.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(Totalbudget);

            // Three cases. With no budget, the balance (0 minus expenses) is shown with no label.
            // Within budget, the remaining amount is shown with "미만". Over budget, the excess is
            // shown as a positive number with "초과"; for example, a budget of 100 and expenses of
            // 130 show 30.
            if (Totalbudget == 0.00M)
            {
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(leftbudget);
                textBlock_Search_Budget_Balance_Out.Text = "";
            }
            else if (Totalbudget >= outcome)
            {
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(leftbudget);
                textBlock_Search_Budget_Balance_Out.Text = "미만";
            }
            else
            {
                textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(-leftbudget);
                textBlock_Search_Budget_Balance_Out.Text = "초과";
            }

            // The format rounds to a whole percent, so 25.6 shows as 26%.
            textBlock_Search_Budget_Rate.Text = rate.ToString("#,##0")+"%";
            
            textBlock_Search_Amount.Text =  CommUtility.Get_CurrencyPoint_Decimal_ToString(outcome);

        }

        /// <summary>
        /// Sums TOT_AMOUNT_SUM for the date range from the income query ("in") or the expense query
        /// ("out"). Any other value leaves dt cleared and returns 0.
        /// </summary>
        private decimal mUser_Summary_Date_Import_Select(string inout, System.Data.DataTable dt, string dayStart, string dayEnd)
        {
            dt.Clear();
            decimal SumGongjeok = 0.00M;
            switch (inout)
            {
                case "in":
                    App.dbCmdHelper.mFinance_GetSumarry_TotalToYear(dt, null, null, dayStart, dayEnd, null);
                    break;
                case "out":
                    App.dbCmdHelper.mFinance_Out_Sumarry_TotalToYear(dt, null, dayStart, dayEnd, null); 
                    break;
            }
            // An empty or blank first-row value leaves the sum at 0 instead of reaching
            // decimal.Parse.
            if (dt.Rows.Count > 0 && string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString())== false)
            {
                SumGongjeok = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
            }

            return SumGongjeok;
        }

        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The default file name is built from the local short date string.
            sfd.FileName = "NewReport_In_" + DateTime.Now.ToShortDateString(); // 기본 파일명 지정
            sfd.DefaultExt = ".xls";
            bool? result = sfd.ShowDialog();


            // When the dialog is cancelled, no export is made.
            if (result != true)
            {
                return;
            }
            string filepath = sfd.FileName;

            // Export the TableView data to a file.
            finance_Report_TableView.ExportToXls(filepath, new XlsExportOptions() { TextExportMode = TextExportMode.Text });

        }

        //검색기간 설정 버튼
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // CommandParameter holds the period keyword passed on to fConvert_ToDayTo_XX, in the
            // same form as "ToYear" used at startup.
            string thisCommand = (sender as Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(thisCommand))
            {
                return;
            }
            m_SearchDay_Run(thisCommand, true);
        }

        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // If the start date is blank, all three editors are seeded with today so the period
            // has a base date.
            if (string.IsNullOrWhiteSpace(dateEdit_Search_Start_IN_DATE.Text))
            {
                dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }

            // The new period is worked out from the current end date, so repeated clicks step from
            // the shown range.
            DateTime orgDay = dateEdit_Search_END_IN_DATE.DateTime;
            string[] dtArray = CommUtility.fConvert_ToDayTo_XX(arg_Command, orgDay);
            dateEdit_Search_Start_IN_DATE.EditValue = dtArray[0];
            dateEdit_Search_END_IN_DATE.EditValue = dtArray[1];

            // The year editor follows the new start date, so the monthly summary queries the year
            // the range begins in.
            dateEdit_Search_Year.DateTime = dateEdit_Search_Start_IN_DATE.DateTime;

            // Passing false updates only the date editors, without running the queries.
            if (arg_is_Search)
            {
                mUser_Statics_Select();
                mUser_Summary_Select();
            }
        }



        /// <summary>
        /// 명세 다시 가져오기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Refresh reruns the whole setup, which also resets the dates to the current year and
            // drops any chosen period.
            fUserInitControl();
        }








        /// <summary>
        /// 분기별 인쇄 기능
        /// </summary>
        /// <param name="sender">send</param>
        /// <param name="e">event</param>
        private void button_Prn_b_Click(object sender, RoutedEventArgs e)
        {

            // The quarter number comes from the button's CommandParameter and is used both in the
            // title and by the template.
            string arg_Quater = ((Button)sender).CommandParameter.ToString();


            // The title is built as the year followed by "년 ", the quarter and "분기".
            string arg_DateYear = dateEdit_Search_Year.DateTime.Year.ToString() + "년 " + arg_Quater.ToString() + "분기";


            var fm = new PrintTemplate.f20_1308_ExpensesReport
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

            // The data must be set before the template's fUserInitControl builds its view. It
            // receives the fields from the last search, so the printout shows what is on screen.
            fm.fUser_SetData(arg_DateYear, dt_List, getData, getBudgetData, arg_Quater, true);
            fm.fUserInitControl();
            fm.ShowDialog();
        }
        /// <summary>
        /// The dashboard opens on hover; the border height is set to 20 whether it is shown or
        /// hidden.
        /// </summary>
        private void m_DashBoard_Show()
        {
            grid_Dash.Visibility = Visibility.Visible;
            border_Dash.Height = 20;
        }

        private void m_DashBoard_Hidden()
        {
            // While the pin box is checked, the dashboard stays visible after the mouse leaves.
            if (checkBox_Dash_Pin.IsChecked == true)
                return;
            
            {
                grid_Dash.Visibility = Visibility.Hidden;
                border_Dash.Height = 20;
            }
        }

        private void border_Dash_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            m_DashBoard_Show();
        }

        private void border_Dash_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            m_DashBoard_Hidden();
        }

        /// <summary>
        /// The Loaded handler does nothing, because loading is done in the constructor.
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }

    }
}
