/*
 * Shows a year's month-by-month statistics in a DevExpress grid, with half-year, quarter and month
 * totals and a comparison against the year's budget. Construction and the refresh button both run
 * fUserInitControl. It sets currency masks, binds an emptied table to the grid, and sets the
 * search dates from the server's current date. It then calls mUser_Statics_Select and
 * mUser_Summary_Select in that order, because the summary step reads the summaryData stored by the
 * first step. The date-range buttons move the dates and rerun both steps, and the print button
 * passes the grid table and the two hashtables built by the summary step to a print window.
 */
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _1307_Prn_Out_Income.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _1307_Prn_Out_Income : UserControl
    {
        /// <summary>
        /// Table bound to the grid and filled in place by mFinance_Statics_MonthIn; the same
        /// instance is handed to the print window.
        /// </summary>
        DataTable dt_List;
        /// <summary>
        /// Values returned for the searched date range; only element 0 is read, and it stays null
        /// until the first date-range query.
        /// </summary>
        decimal[] summaryData;
        /// <summary>
        /// Created on the first summary and reused; its BUDGET_MASTER table is cleared and refilled
        /// on every summary.
        /// </summary>
        Library.DsUCMS dsUcms;
        DbCmdHelper_Budget dbCmdBudget;
        /// <summary>
        /// Per-year summary keyed h1, h2, q1 to q4 and m1 to m12, replaced on each summary and
        /// passed to the print window.
        /// </summary>
        Hashtable getData;
        /// <summary>
        /// Holds the keys budget, left and rate computed in mUser_Summary_Select, for the print
        /// window.
        /// </summary>
        Hashtable getBudgetData;
        /// <summary>
        /// 생성자
        /// </summary>
        public _1307_Prn_Out_Income()
        {
            // Must run before fUserInitControl, which touches the named controls created here.
            InitializeComponent();

            fUserInitControl();
        }
        /// <summary>
        /// 화면 init
        /// </summary>
        private void fUserInitControl()
        {
            // MASK설정 
            this.textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            // The budget column and the twelve month columns get the same currency mask as the
            // amount column, so every money column displays alike.
            this.textEditSettings_budget_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m1.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m3.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m4.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m5.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m6.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m7.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m8.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m9.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m10.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m11.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            this.textEditSettings_m12.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            // 화면변수 초기화
            this.dt_List = App.dbCmdLocalHelper.mFinance_Statics_MonthIn_DataSet();
            // Clearing keeps the schema but drops rows, and binding DefaultView means later fills
            // of this same table show in the grid without rebinding.
            this.dt_List.Clear();
            this.finance_Report_GridControl.ItemsSource = this.dt_List.DefaultView;
            // 검색 컨트롤 초기화
            this.mUser_SearchField_Init();
            // 데이타 바인딩
            // GRID 바인딩
            this.mUser_Statics_Select();
            // 합계 구하기
            this.mUser_Summary_Select();
        }
        /// <summary>
        /// 검색 컨트롤 초기화
        /// </summary>
        private void mUser_SearchField_Init()
        {
            // App.DateTimeNow 현재 서버 시간 가져오기
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // search 시간 바인딩
            this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
            // The "ToYear" command returns a pair that is used with index 0 as the start date and
            // index 1 as the end date.
            var arg_temp_date_times = CommUtility.fConvert_ToDayTo_XX("ToYear", this.dateEdit_Search_Year.DateTime);
            this.dateEdit_Search_Start_IN_DATE.EditValue = arg_temp_date_times[0];
            this.dateEdit_Search_END_IN_DATE.EditValue = arg_temp_date_times[1];
            // end pick up Date binding
            this.dateEdit_Search_Year.DateTime = this.dateEdit_Search_Start_IN_DATE.DateTime;
            // 예산초과 여부 초기화.
            this.textBlock_Search_Budget_Balance_Out.Text = "";
            // end
        }
        /// <summary>
        /// 해당 기간 지출 항목에 대한 집계
        /// </summary>
        private void mUser_Statics_Select()
        {
            // Both ends are sent as year-month-day strings, the format the date-range query
            // receives.
            string dayStart = this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string dayEnd = this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");

            // Kept in a field because mUser_Summary_Select reads element 0 of it as the amount
            // compared with the budget.
            decimal[] summarydata = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut(dayStart, dayEnd);
            this.summaryData = summarydata;
        }
        /// <summary>
        /// 합계 구하기
        /// </summary>
        private void mUser_Summary_Select()
        {
            // The year goes to the month queries as a string and to the budget lookup as an int.
            string str_year = this.dateEdit_Search_Year.DateTime.Year.ToString();
            int int_searh_year = this.dateEdit_Search_Year.DateTime.Year;
            // Refills dt_List in place, which updates the grid through its bound DefaultView.
            App.dbCmdHelper.mFinance_Statics_MonthIn(this.dt_List, false, str_year, null, null);
            // The previous summary table is emptied and dropped before the new one is fetched.
            if (this.getData != null)
            {
                this.getData.Clear();
                this.getData = null;
            }
            this.getData = App.dbCmdHelper.mFinance_Statics_MonthIn_Summary(false, str_year, null, null);
            // Each key is unboxed straight to decimal, so a missing key or a value of another type
            // throws here instead of showing a blank.
            this.textBlock_h01.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["h1"]);
            this.textBlock_h02.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["h2"]);
            
            this.textBlock_q01.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["q1"]);
            this.textBlock_q02.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["q2"]);
            this.textBlock_q03.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["q3"]);
            this.textBlock_q04.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["q4"]);

             
            this.textBlock_m01.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m1"]);
            this.textBlock_m02.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m2"]);
            this.textBlock_m03.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m3"]);
            this.textBlock_m04.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m4"]);
            this.textBlock_m05.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m5"]);
            this.textBlock_m06.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m6"]);
            this.textBlock_m07.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m7"]);
            this.textBlock_m08.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m8"]);
            this.textBlock_m09.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m9"]);
            this.textBlock_m10.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m10"]);
            this.textBlock_m11.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m11"]);
            this.textBlock_m12.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((decimal)this.getData["m12"]);
            // 예산초과
            if (this.dbCmdBudget == null)
            {
                // Built once on the first summary and reused on later refreshes and searches.
                this.dbCmdBudget = new DbCmdHelper_Budget(App.dbConnectDataHelper);
            }
            if (this.dsUcms == null)
            {
                this.dsUcms = new Library.DsUCMS();
            }
            decimal budget = 0.00M;
            decimal left = 0.00M;
            decimal rate = 0.00M;
            // The search year is added twice; mBudget_Select receives this list as its query
            // parameters.
            ArrayList temp_byte = new ArrayList();
            temp_byte.Add(int_searh_year);
            temp_byte.Add(int_searh_year);
            // The table reference is taken and cleared first so that a row from a previously
            // searched year cannot remain if the new select returns nothing.
            DataTable dt = this.dsUcms.Tables["BUDGET_MASTER"];
            dt.Clear();
            this.dbCmdBudget.mBudget_Select(this.dsUcms, false, temp_byte);
            if (dt.Rows.Count > 0)
            {
                // Only the first row's total is used, and TryParse leaves budget at 0 when the
                // value is empty or not numeric.
                decimal.TryParse(dt.Rows[0]["BM_TOTAL_BUDGET_IN"].ToString(), out budget);
            }
            decimal bu = 0.00M;
            // With no date-range data the compared amount stays 0.
            if (this.summaryData != null)
            {
                bu = this.summaryData[0];
            }
            // Worked example: budget 1,000,000 and amount 1,200,000 give left -200,000 and rate
            // 120.
            left = budget - bu;
            // A zero budget would make the division below fail, so the rate is forced to 0
            // instead.
            if (budget == 0)
            {
                rate = 0.00M;
            }
            else
            {
                rate = ((bu / budget) * 100);
            }
            if (this.getBudgetData != null)
            {
                this.getBudgetData.Clear();
                this.getBudgetData = null;
            }
            // A fresh table is built each time, so the print window receives the values of the
            // latest search.
            this.getBudgetData = new Hashtable();
            this.getBudgetData.Add("budget", budget);
            this.getBudgetData.Add("left", left);
            this.getBudgetData.Add("rate", rate);

            this.textBlock_Search_Budget.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(budget);
            // With no budget, left equals the negated amount (budget 0, amount 500 gives -500) and
            // the under/over label stays blank.
            if (budget == 0.00M)
            {
                this.textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(left);
                this.textBlock_Search_Budget_Balance_Out.Text = "";
            }
            else
            {
                // When within budget the remainder shows as is with the label meaning "under";
                // otherwise left is negated so the excess shows positive with the label meaning
                // "over", e.g. budget 1,000 and amount 1,250 show 250 over.
                if (budget >= bu)
                {
                    this.textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(left);
                    this.textBlock_Search_Budget_Balance_Out.Text = "미만";
                }
                else
                {
                    this.textBlock_Search_Budget_Balance.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((left * -1));
                    this.textBlock_Search_Budget_Balance_Out.Text = "초과";
                }
            }
            // The format rounds to a whole percent, so 83.6 displays as "84%".
            this.textBlock_Search_Budget_Rate.Text = rate.ToString("#,##0") + "%";
            this.textBlock_Search_Amount.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(bu);
        }
        /// <summary>
        /// 해당 연도, 해당 일자까지 수입, 지출 합계
        /// </summary>
        /// <param name="inout">in:수입, out:지출</param>
        /// <param name="dt">table</param>
        /// <param name="dayStart">start</param>
        /// <param name="dayEnd">end</param>
        private decimal mUser_Summary_Date_Import_Select(string inout, DataTable dt,
            string dayStart, string dayEnd)
        {
            // The passed table is cleared and refilled, and an inout value other than "in" or
            // "out" leaves it empty so the method returns 0.
            dt.Clear();
            decimal _return = 0.00M;
            switch (inout)
            {
                case "in":
                    App.dbCmdHelper.mFinance_GetSumarry_TotalToYear(dt, null, null,
                        dayStart, dayEnd, null);
                    break;
                case "out":
                    App.dbCmdHelper.mFinance_Out_Sumarry_TotalToYear(dt, null,
                        dayStart, dayEnd, null);
                    break;
            }
            // A missing row or blank TOT_AMOUNT_SUM yields 0, while a non-numeric value makes
            // decimal.Parse throw.
            if (dt.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString()))
            {
                _return = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
            }
            return _return;
        }
        /// <summary>
        /// Grid Exel 출력/저장
        /// </summary>
        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {
            // EXEL 쓸 위치 결정하기 위해서
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            // The suggested name ends with the local date in the current culture's short format;
            // DefaultExt adds .xls when the user types no extension.
            dlg.FileName = "NewReport_In_" + DateTime.Now.ToShortDateString();
            dlg.DefaultExt = ".xls";
            
            // Show save file dialog box
            bool? result = dlg.ShowDialog();
            // ShowDialog returns a nullable bool, and anything but true, such as Cancel or closing
            // the dialog, ends the export.
            if (result != true)
            {
                return;
            }

            string filename = dlg.FileName;
            
            TableView view = this.finance_Report_TableView;
            var savepath = filename;
            // Text mode writes cells as their displayed, masked text rather than as raw values.
            XlsExportOptions customOptions = new XlsExportOptions()
            {
                TextExportMode = TextExportMode.Text
            };
            view.ExportToXls(savepath, customOptions);
        }

        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The button's CommandParameter names the range command handed to fConvert_ToDayTo_XX;
            // an empty one does nothing.
            string arg_command = (sender as Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(arg_command))
            {
                return;
            }
            // process
            m_SearchDay_Run(arg_command, true);
        }
        /// <summary>
        /// 날짜 범위 클릭 - 공통
        /// </summary>
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            // App.DateTimeNow 현재 서버 시간 가져오기
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // search 시간 바인딩
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text))
            {
                // With no start date entered, all three pickers take the server's today so the
                // conversion below has a base date.
                this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }
            // The current end date is the base for the new range, so each click is anchored to the
            // range shown before it.
            var arg_temp_dates = this.dateEdit_Search_END_IN_DATE.DateTime;
            var arg_temp_date_times = CommUtility.fConvert_ToDayTo_XX(arg_Command, arg_temp_dates);
            this.dateEdit_Search_Start_IN_DATE.EditValue = arg_temp_date_times[0];
            this.dateEdit_Search_END_IN_DATE.EditValue = arg_temp_date_times[1];
            // end pick up Date binding
            this.dateEdit_Search_Year.DateTime = this.dateEdit_Search_Start_IN_DATE.DateTime;
            // With arg_is_Search false only the dates move; the button handler always passes true.
            if (arg_is_Search)
            {
                this.mUser_Statics_Select();
                // 합계 구하기
                this.mUser_Summary_Select();
            }
        }

        /// <summary>
        /// 새로 고침
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reruns the whole init, which resets the dates to the current server year and queries
            // again.
            this.fUserInitControl();
        }
        /// <summary>
        /// 인쇄
        /// </summary>
        private void button_Prn_b_Click(object sender, RoutedEventArgs e)
        {
            // The CommandParameter is the quarter number, used both in the caption (year, then
            // quarter) and as an argument to the print window.
            string GetStr = ((Button)sender).CommandParameter.ToString();
            string getYear = this.dateEdit_Search_Year.DateTime.Year.ToString() + "년 " + GetStr.ToString() + "분기";
            ChurchManager.ViewWindow.PrintTemplate.f20_1308_ExpensesReport prn = new PrintTemplate.f20_1308_ExpensesReport();
            prn.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // Data must be set before the window's own init runs, and ShowDialog keeps this
            // control blocked until the print window closes.
            prn.fUser_SetData(getYear, dt_List, getData, getBudgetData, GetStr, false);
            prn.fUserInitControl();
            prn.ShowDialog();
        }
        /// <summary>
        /// 화면 상단의 대시보드 보기
        /// </summary>
        private void m_DashBoard_Show()
        {
            this.grid_Dash.Visibility = Visibility.Visible;
            // Showing and hiding both leave the border at 20, so only the grid's visibility
            // changes.
            this.border_Dash.Height = 20;
        }

        /// <summary>
        /// 화면 상단의 대시보드 닫기
        /// </summary>
        private void m_DashBoard_Hidden()
        {
            // When the pin box is checked, the dashboard stays open after the mouse leaves.
            if (this.checkBox_Dash_Pin.IsChecked == true)
            {
                return;
            }
            this.grid_Dash.Visibility = Visibility.Collapsed;
            this.border_Dash.Height = 20;
        }
        /// <summary>
        ///  화면 상단의 대시보드 오픈
        /// </summary>
        private void border_Dash_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.m_DashBoard_Show();
        }
        /// <summary>
        /// 화면 상단의 대시보드 클로스
        /// </summary>
        private void border_Dash_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Hides the dashboard only when it is not pinned, through the check in
            // m_DashBoard_Hidden.
            this.m_DashBoard_Hidden();
        }
        /// <summary>
        /// Control Loaded Event
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }
    }
}
