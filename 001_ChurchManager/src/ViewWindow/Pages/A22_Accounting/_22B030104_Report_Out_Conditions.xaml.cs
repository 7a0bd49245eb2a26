/*
 * Builds an accounting conditions report. The user picks a day, week, month or year period with
 * command buttons. The control then sums income and expense for that period and for the calendar
 * year of the selected date, loads the in/out entry list into a grid, and takes typed carry-over
 * and current cash amounts. The hashtable dataHash is the shared state: m_SearchDay_Run fills the
 * heading and date keys, mUser_Select_Summary fills b1, c1, b2 and c2, mUser_Select_ImportList
 * fills sumIn and sumOut, and button_Apply_Click fills f1 and f2. mUser_SearchField_Bind copies
 * these values to the screen, and the print button passes the same table and hashtable to a print
 * window. Initialization runs in the constructor and again on refresh, and it ends by running the
 * weekly search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// ReportOutConditions.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ReportOutConditions : UserControl
    {

        /// <summary>
        /// Set from outside; only butten_select_type reads it, and it acts only when this holds a
        /// _22B0301_Report_Main.
        /// </summary>
        public object obj_Parent_Frame;  // page 이동관리 Frame  Page Control
        // 선언 
        Library.SimpleBook.Ds_SimpleBook dsSimpleBook;                         // SimpleBook 데이터베이스
        /// <summary>
        /// Runs both report queries: the period and year sums, and the list that fills dsReport.
        /// </summary>
        Library.SimpleBook.DbCmdHelper_SimpleBook dbCmdHelper;                 // SimpleBook commandHelper

        /// <summary>
        /// Owns the "Finance_InOut_Static" table that dataList points at, so refilling dsReport
        /// refills the grid.
        /// </summary>
        private Library.SimpleBook.Ds_SimpleBook_Report dsReport { get; set; }   // report Data Set
        System.Data.DataTable dataList;
        /// <summary>
        /// String and decimal values keyed by name, shared between the screen fields and the print
        /// template through fUser_SetData.
        /// </summary>
        System.Collections.Hashtable dataHash;

        /// <summary>
        /// Holds "day", "week", "year" or "month" as set by m_SearchDay_Run; mUser_Select_Summary
        /// only tests for "day".
        /// </summary>
        String reportType;  // 보고서 타입

        #region " Initialized "

        public ReportOutConditions()
        {
            // fUserInitControl touches named XAML controls, so it must run after
            // InitializeComponent has created them.
            InitializeComponent();          // 화면 Layout 과 Data를 초기화

            #region INIT
            fUserInitControl();
            #endregion
        }
        private void UserControl_Initialized(object sender, EventArgs e)
        {

        }
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region " MAIN 화면 Control "
        // 1) 화면  Initialized
        private void fUserInitControl()
        {
            #region " DATA SET 화면  Initialized "

            // DataSet 
            if (dsSimpleBook == null)
            {
                // The null checks let fUserInitControl run again from the refresh button without
                // replacing the dataset or command helper.
                dsSimpleBook = new ChurchManager.Library.SimpleBook.Ds_SimpleBook();
            }
            // DataSet CommHelper
            if (dbCmdHelper == null)
            {
                dbCmdHelper = new ChurchManager.Library.SimpleBook.DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            }

            // All four amount editors get the same currency mask from CommUtility.
            textEdit_to_OverMoney.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEdit_to_CurrentMoney.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_IN_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettings_OUT_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            if (dsReport == null)
            {
                this.dsReport = new Library.SimpleBook.Ds_SimpleBook_Report();
            }
            if (dataList == null)
            {
                // The first call binds to the report table. Later calls clear its rows so the same
                // table object is reused.
                this.dataList = this.dsReport.Tables["Finance_InOut_Static"];
            }
            else
            {
                this.dataList.Clear();
            }
            // The grid shows the table's DefaultView, so rows added or removed by
            // mUser_Select_ImportList appear without rebinding.
            finance_Report_GridControl.ItemsSource = this.dataList.DefaultView;
            if (dataHash == null)
            {
                // The first run seeds every key used later. This matters because the rest of the
                // code assigns with the indexer or reads with ToString, and reading a missing key
                // would yield null.
                this.dataHash = new Hashtable();
                this.dataHash.Add("date_s", "");
                this.dataHash.Add("date_e", "");
                this.dataHash.Add("month", "__월 ");
                this.dataHash.Add("week", "__주차 ");
                this.dataHash.Add("b1", "");
                this.dataHash.Add("b2", "");
                this.dataHash.Add("b3", "");
                this.dataHash.Add("c1", "");
                this.dataHash.Add("c2", "");
                this.dataHash.Add("c3", "");

                this.dataHash.Add("f1", "");
                this.dataHash.Add("f2", "");

                // sumIn and sumOut hold decimals while the other keys hold display strings.
                this.dataHash.Add("sumIn", 0.00M);
                this.dataHash.Add("sumOut", 0.00M);

            }
            else
            {
                // On refresh the same keys go back to their placeholders. f1, f2, sumIn and sumOut
                // are also zeroed here, which mUser_ViewField_Init does not do.
                this.dataHash["date_s"] = "";
                this.dataHash["date_e"] = "";
                this.dataHash["month"] = "__월 ";
                this.dataHash["week"] = "__주차 ";
                this.dataHash["b1"] = "";
                this.dataHash["b2"] = "";
                this.dataHash["b3"] = "";
                this.dataHash["c1"] = "";
                this.dataHash["c2"] = "";
                this.dataHash["c3"] = "";

                this.dataHash["f1"] = "";
                this.dataHash["f2"] = "";

                this.dataHash["sumIn"] = 0.00M;
                this.dataHash["sumOut"] = 0.00M;
            }

            // The order is: clear the view, set the search dates to the current week, then run the
            // search as if the week button had been clicked.
            mUser_ViewField_Init();
            mUser_SearchField_Init();
            // Passing the button itself as sender lets button_SearchDay_Click read that button's
            // CommandParameter. The null event args are not used.
            this.button_SearchDay_Click(this.button_toWeek, null);

            #endregion
        }
        #endregion " MAIN 화면 Control "

        #region " SUB Routins "
        // 조회조건 화면  Initialized
        private void mUser_SearchField_Init()
        {
            // Refreshes the shared App.appDateTimeNowInit from the database's current date before
            // it is used as the default.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit; // 년
            // Element 0 of the returned array becomes the start date and element 1 the end date.
            string[] dateWeeks = CommUtility.fConvert_ToDayTo_XX("ToWeek", this.dateEdit_Search_Year.DateTime);
            this.dateEdit_Search_Start_IN_DATE.EditValue = dateWeeks[0];  // 시작일
            this.dateEdit_Search_END_IN_DATE.EditValue = dateWeeks[1];    // 마지임일
        }

        // view 화면 초기화 
        private void mUser_ViewField_Init()
        {
            // result view 보고서 clear
            if (this.dataList != null && this.dataList.Rows.Count > 0)
            {
                // Clears only the rows; the table stays bound to the grid.
                this.dataList.Clear();
            }
            if (dataHash != null)
            {
                // Resets the heading and the b and c amount keys only. f1, f2, sumIn and sumOut
                // keep their values.
                this.dataHash["date_s"] = "";
                this.dataHash["date_e"] = "";
                this.dataHash["month"] = "__월 ";
                this.dataHash["week"] = "__주차 ";
                this.dataHash["b1"] = "";
                this.dataHash["b2"] = "";
                this.dataHash["b3"] = "";
                this.dataHash["c1"] = "";
                this.dataHash["c2"] = "";
                this.dataHash["c3"] = "";
            }

            // Screen fields are blanked here and refilled by mUser_SearchField_Bind after a
            // search.
            this.textBlock_Month.Text = "";     // 년월   OR 월
            this.textBlock_Week.Text = "";      // 주차 

            this.textBlock_B01.Text = "";
            this.textBlock_B02.Text = "";
            this.textBlock_B03.Text = "";
            this.textBlock_C01.Text = "";
            this.textBlock_C02.Text = "";
            this.textBlock_C03.Text = "";

            this.textEdit_toWeek_Income.Text = "";
            this.textEdit_toWeek_Expose.Text = "";
            this.textEdit_toFrom_Income.Text = "";
            this.textEdit_toFrom_Expose.Text = "";
            this.textEdit_to_OverMoney.Text = "";
            this.textEdit_to_CurrentMoney.Text = "";

        }
        // 선택된  조건 화면  보여주기
        private void mUser_SearchField_Bind()
        {
            // Each screen field takes its text from dataHash, so this must run after the summary,
            // the list query and m_SearchDay_Run have written their keys.
            this.textBlock_Month.Text = this.dataHash["month"].ToString();     // 년월   OR 월
            this.textBlock_Week.Text = this.dataHash["week"].ToString();      // 주차 

            this.textBlock_B01.Text = this.dataHash["b1"].ToString();
            this.textBlock_B02.Text = this.dataHash["b2"].ToString();
            // The third column of each row shows the typed carry-over (f1) and current cash (f2)
            // values, not b3 or c3.
            this.textBlock_B03.Text = this.dataHash["f1"].ToString();
            this.textBlock_C01.Text = this.dataHash["c1"].ToString();
            this.textBlock_C02.Text = this.dataHash["c2"].ToString();
            this.textBlock_C03.Text = this.dataHash["f2"].ToString();

            // The edit boxes repeat the period and year totals shown in the text blocks above.
            this.textEdit_toWeek_Income.Text = this.dataHash["b1"].ToString();
            this.textEdit_toWeek_Expose.Text = this.dataHash["c1"].ToString();
            this.textEdit_toFrom_Income.Text = this.dataHash["b2"].ToString();
            this.textEdit_toFrom_Expose.Text = this.dataHash["c2"].ToString();
            this.textEdit_to_OverMoney.Text = this.dataHash["f1"].ToString();
            this.textEdit_to_CurrentMoney.Text = this.dataHash["f2"].ToString();


            this.finance_Report_TableView.MoveFirstRow();
            // Re-reads the two cash edit boxes just filled from f1 and f2, parses them, and
            // reformats them into the hashtable and the third column.
            button_Apply_Click(null, null);
        }

        // 년도별 현황도 조회(in, out 년도별)
        private void mUser_Select_Summary()
        {
            // Both dates are reassigned in either branch below; these initial values are never
            // used.
            DateTime dt_S = DateTime.Now;
            DateTime dt_E = DateTime.Now;
            if (this.reportType == "day")
            {
                // 1) 일보(수입/지출)  Daily  Daily 당일 
                dt_S = this.dateEdit_Search_Start_IN_DATE.DateTime;
                // A day report uses the start date as both ends, whatever the end editor holds.
                dt_E = this.dateEdit_Search_Start_IN_DATE.DateTime;
            }
            else
            {
                // 1) 주(수입/지출)  Weekly  Weekly
                // 2) 월(수입/지출)  Monthly Monthly
                dt_S = this.dateEdit_Search_Start_IN_DATE.DateTime;
                dt_E = this.dateEdit_Search_END_IN_DATE.DateTime;
            }
            // 보여줌
            decimal[] sumDecimal = dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(dt_S, dt_E);
            // The query returns an array indexed by en_SimpleBook_InOut_Detail_Type values cast to
            // int. Only the income and expense all-sum slots are read here.
            this.dataHash["b1"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumDecimal[(int)Library.SimpleBook.en_SimpleBook_InOut_Detail_Type.e_InCome_AllSUM]);
            this.dataHash["c1"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumDecimal[(int)Library.SimpleBook.en_SimpleBook_InOut_Detail_Type.e_Expose_AllSUM]);

            // 당년도 기준으로 해서 보여줌
            DateTime dt_s = new DateTime(this.dateEdit_Search_Year.DateTime.Year, 1, 1);

            // 시작년도 ~ 마지막 년도  
            DateTime dt_end = dt_s.AddYears(1).AddDays(-1);
            // dt_end is 31 December of the same year, e.g. 2024-01-01 gives 2024-12-31, so the
            // year range covers the selected date's calendar year.
            if (dt_end.Year > dt_s.Year)
            {
                dt_s = new DateTime(dt_end.Year, 1, 1);
            }

            sumDecimal = dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(dt_s, dt_end);
            this.dataHash["b2"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumDecimal[(int)Library.SimpleBook.en_SimpleBook_InOut_Detail_Type.e_InCome_AllSUM]);
            this.dataHash["c2"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumDecimal[(int)Library.SimpleBook.en_SimpleBook_InOut_Detail_Type.e_Expose_AllSUM]);

            // The year labels show the start and end years of the range just summed.
            this.textBlock_year_in_total.Text = string.Format("{0}", dt_s.Year);
            this.textBlock_year_out_total.Text = string.Format("{0}", dt_end.Year);
        }
        // 입력, 출력  리스트  조회 (일보, 주보, 월보, 년보)
        private void mUser_Select_ImportList()
        {
            // Refills dsReport for the selected start and end dates. dataList is a table of
            // dsReport, so the grid reflects the new rows.
            dbCmdHelper.f_SimpleBook_Statics_InOut(this.dsReport, this.dateEdit_Search_Start_IN_DATE.DateTime, this.dateEdit_Search_END_IN_DATE.DateTime);

            // The totals are zeroed first, so they stay 0 when no rows or no SUM row come back.
            this.dataHash["sumIn"] = 0.00M;
            this.dataHash["sumOut"] = 0.00M;

            if (this.dataList.Rows.Count > 0)
            {
                // The report table comes back with one totals row marked column_type 'SUM'. Only
                // the first such row is read. Its amounts are kept in sumIn and sumOut, and the
                // row is then removed so the grid lists only the entries. If there is no SUM row,
                // sumIn and sumOut stay 0.
                DataRow[] dRow = this.dataList.Select("column_type = 'SUM'", "");
                if (dRow.Count() > 0)
                {
                    // A direct cast, so a SUM row must hold decimals in both amount columns.
                    this.dataHash["sumIn"] = (decimal)dRow[0]["in_ex_Amount"];
                    this.dataHash["sumOut"] = (decimal)dRow[0]["out_ex_Amount"];

                    this.dataList.Rows.Remove(dRow[0]);
                }
            }
        }


        #endregion " SUB Routins "

        #region " Control Event "
        /// <summary>
        /// Rebuilds everything through fUserInitControl, which ends by rerunning the weekly search.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            this.fUserInitControl();      // 화면 Layout 과 Data를 초기화
        }

        // 조회버턴 (Days, Weeks, Month)
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The sender must be a Button whose CommandParameter is set. A blank parameter stops
            // before any query runs.
            string arg_Command = (sender as System.Windows.Controls.Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(arg_Command)) { return; }

            m_SearchDay_Run(arg_Command, true);
        }

        // 조회버턴 (Days, Weeks, Month Logic)
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {

            // If the start editor is empty, all three date editors fall back to today's date from
            // the database, so the conversion below always has a base date.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // 조회년 변경시
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text))
            {
                this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;                               // 년
                this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }

            // 날짜별 초기화
            DateTime dt = this.dateEdit_Search_Start_IN_DATE.DateTime;
            // The command and the current start date decide the new range. Element 0 goes to both
            // the year editor and the start editor, and element 1 to the end editor.
            string[] dateWeeks = CommUtility.fConvert_ToDayTo_XX(arg_Command, dt);

            this.dateEdit_Search_Year.EditValue = dateWeeks[0];                     // 년
            this.dateEdit_Search_Start_IN_DATE.EditValue = dateWeeks[0];            // 시작일
            this.dateEdit_Search_END_IN_DATE.EditValue = dateWeeks[1];              // 마지막일
            // The start editor stays read-only except in day mode, where the day case below makes
            // it editable again.
            this.dateEdit_Search_Start_IN_DATE.IsReadOnly = true;

            Hashtable WeeksInfo;
            // Commands with a "p", "n" or "To" prefix choose day, week or year. Any other command
            // falls to the month case, which also sets the labels and headings.
            switch (arg_Command)
            {
                case "pDay":
                case "nDay":
                case "ToDay":
                    this.reportType = "day";
                    this.dataHash["month"] = string.Format("{0}년 {1}월", this.dateEdit_Search_Year.DateTime.Year.ToString(), this.dateEdit_Search_Year.DateTime.Month.ToString());
                    this.dataHash["week"] = string.Format("{0}일", this.dateEdit_Search_Year.DateTime.Day.ToString());
                    this.textBlock_to_import.Text = "일수입";
                    this.textBlock_to_expose.Text = "일지출";
                    this.textBlock_to_R_import.Text = "금일수입";
                    this.textBlock_to_R_expose.Text = "금일지출";
                    this.dateEdit_Search_Start_IN_DATE.IsReadOnly = false;
                    break;
                case "pWeek":
                case "nWeek":
                case "ToWeek":
                    this.reportType = "week";
                    // The week heading comes from the "month" and "week" entries of the hashtable
                    // returned for the start date, with no day of week given.
                    WeeksInfo = CommUtility.fConvert_ToDayTo_MonthInWeeks((DayOfWeek?)null, this.dateEdit_Search_Start_IN_DATE.DateTime.Year, this.dateEdit_Search_Start_IN_DATE.DateTime.Month, this.dateEdit_Search_Start_IN_DATE.DateTime.Day);
                    this.dataHash["month"] = WeeksInfo["month"].ToString() + "월";
                    this.dataHash["week"] = WeeksInfo["week"].ToString() + "주간";
                    this.textBlock_to_import.Text = "주수입";
                    this.textBlock_to_expose.Text = "주지출";
                    this.textBlock_to_R_import.Text = "금주수입";
                    this.textBlock_to_R_expose.Text = "금주지출";
                    break;
                case "pYear":
                case "nYear":
                case "ToYear":
                    this.reportType = "year";
                    this.dataHash["month"] = this.dateEdit_Search_Year.DateTime.Year.ToString() + "년";
                    this.dataHash["week"] = "";
                    this.textBlock_to_import.Text = "년수입";
                    this.textBlock_to_expose.Text = "년지출";
                    this.textBlock_to_R_import.Text = "년수입";
                    this.textBlock_to_R_expose.Text = "년지출";
                    break;
                default:
                    this.reportType = "month";
                    this.dataHash["month"] = string.Format("{0}년 {1}월", this.dateEdit_Search_Year.DateTime.Year.ToString(), this.dateEdit_Search_Year.DateTime.Month.ToString());
                    this.dataHash["week"] = "";
                    this.textBlock_to_import.Text = "월수입";
                    this.textBlock_to_expose.Text = "월지출";
                    this.textBlock_to_R_import.Text = "이달수입";
                    this.textBlock_to_R_expose.Text = "이달지출";
                    break;
            }

            // The range is stored as yyyy-MM-dd text, e.g. 2024-03-04, in the hashtable passed to
            // the print window.
            this.dataHash["date_s"] = this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            this.dataHash["date_e"] = this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");

            // With false, only headings, labels and dates change. With true, the query order
            // matters because Bind reads the keys that the summary and list queries write.
            if (arg_is_Search == true)
            {
                mUser_Select_Summary();
                mUser_Select_ImportList();
                mUser_SearchField_Bind();
            }

        }

        // 시제 현황 예산결산 계산하기
        private void button_Apply_Click(object sender, RoutedEventArgs e)
        {
            decimal decB03 = 0.00M;
            decimal decC03 = 0.00M;
            // A box that fails to parse leaves its value 0, because TryParse sets the out value to
            // zero on failure. The stored f1 or f2 is then the formatted zero.
            decimal.TryParse(this.textEdit_to_OverMoney.Text.Trim(), out decB03);
            decimal.TryParse(this.textEdit_to_CurrentMoney.Text.Trim(), out decC03);
            this.dataHash["f1"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(decB03);
            this.dataHash["f2"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(decC03);


            this.textBlock_B03.Text = this.dataHash["f1"].ToString();
            this.textBlock_C03.Text = this.dataHash["f2"].ToString();

        }

        // 인쇄하기
        private void button_Print(object sender, RoutedEventArgs e)
        {

            // The print window gets references to the live table and hashtable. Its data must be
            // set before its own fUserInitControl runs.
            ChurchManager.ViewWindow.PrintTemplate.f20_0713_ConditionsReport win2 = new PrintTemplate.f20_0713_ConditionsReport();
            win2.WindowStartupLocation = WindowStartupLocation.CenterScreen; // 창의 시작지점

            win2.fUser_SetData(this.dataList, this.dataHash);

            win2.fUserInitControl();

            // ShowDialog blocks this control until the print window closes.
            win2.ShowDialog();
        }
        #endregion


        #region " 왼쪽 New, Open 버턴 선택 "

        /// <summary>
        /// Does nothing if the sender is null, no parent frame is set, or the parent is not a
        /// _22B0301_Report_Main.
        /// </summary>
        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }
            if (this.obj_Parent_Frame == null) { return; }

            _22B0301_Report_Main ParentControl = this.obj_Parent_Frame as _22B0301_Report_Main;
            if (ParentControl == null) { return; }

            // The clicked button's CommandParameter text is passed unchanged to the parent's
            // navigation method.
            string arg_CommandType = ((System.Windows.Controls.Button)sender).CommandParameter.ToString();

            ParentControl.fn_Page_Navigate(arg_CommandType);
        }

        #endregion
    }
}
