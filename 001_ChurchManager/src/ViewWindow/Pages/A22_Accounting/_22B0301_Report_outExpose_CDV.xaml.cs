/*
 * A WPF page that shows expense figures and an expense list for a chosen date range, and prints
 * them as a report. Construction and the refresh button both run fUserInitControl, which builds
 * the helpers once, binds the grid to the shared dataList, resets the signing date and the search
 * range, and then searches the current week. Every search path (the period buttons and Enter in a
 * date box) goes through m_SearchDay_Run. That method sets the range and the title, then fills the
 * summary boxes and refills dataList in place. Printing hands the same dataList and the on-screen
 * title, signing date and total to a print window.
 */
using ChurchManager.Library.SimpleBook;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// ExposeReportPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ExposeReportPage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Set from outside; butten_select_type uses it only when it is a _22B0301_Report_Main and
        /// otherwise does nothing.
        /// </summary>
        public object obj_Parent_Frame; // 부모 윈도우

        #region NewFields
        private Ds_SimpleBook dsSimpleBook = null;
        private DbCmdHelper_SimpleBook dbCmdHelper = null;
        private Ds_SimpleBook_Report dsReport = null;
        /// <summary>
        /// The one table bound to the grid and handed to the print window; it is created once and
        /// later only cleared and refilled, so the grid binding stays valid.
        /// </summary>
        private DataTable dataList = null;
        #endregion

        public ExposeReportPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads and writes the named controls
            // declared in XAML.
            fUserInitControl();
        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {

        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Reused by refresh, so every step tolerates a second call: the helpers are created only
        /// while null, and dataList is reused rather than replaced.
        /// </summary>
        private void fUserInitControl()
        {
            if (this.dsSimpleBook == null) this.dsSimpleBook = new Ds_SimpleBook();
            if (this.dbCmdHelper == null) this.dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);


            // Applies the currency mask used by the amount column of the grid.
            this.textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress(); // 마스크 설정

            if (dataList == null)
            {
                // The first call gets the table from the helper; later calls keep the same
                // instance and only clear its rows.
                dataList = this.dbCmdHelper.f_SimpleBook_Statics_MonthIn_DataSet();
            }
            else
            {
                dataList.Clear();
            }
            // Binding the DefaultView means rows added to dataList by later searches show up in
            // the grid without rebinding.
            finance_Report_GridControl.ItemsSource = dataList.DefaultView;

            // 등록폼 초기화
            mUser_ViewField_Init();
            // 검색폼 초기화
            mUser_SearchField_Init();

            // 주간 데이터 가져오기
            button_SearchDay_Click(this.button_toWeek, null);
        }


        private void mUser_SearchField_Init()
        {
            // Today's date comes from the database helper and is stored app-wide; the summary and
            // the period commands use this value.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            dateEdit_Search_Year.EditValue = App.appDateTimeNowInit; // 년도는 1년 1월 1일에서 1년후 1월 1일전일날 까지 리스트
            // 이번주가 기본 셋팅 주단위가 기준
            string[] arr_Day = CommUtility.fConvert_ToDayTo_XX("ToWeek", dateEdit_Search_Year.DateTime);
            // The helper returns the week's start and end dates as strings in slots 0 and 1, and
            // these are assigned directly as editor values.
            dateEdit_Search_Start_IN_DATE.EditValue = arr_Day[0]; // 시작일
            dateEdit_Search_END_IN_DATE.EditValue = arr_Day[1]; // 종료일

        }


        /// <summary>
        /// Reads App.appDateTimeNowInit as it stands at this point, because fUserInitControl calls
        /// this method before mUser_SearchField_Init refreshes that value.
        /// </summary>
        private void mUser_ViewField_Init()
        {
            // set data List
            if (dataList != null && dataList.Rows.Count > 0)
                dataList.Clear();
            
            // The signing date is kept as three editable text parts; button_Apply_Click rebuilds
            // the label from them.
            textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();
            string string_date = string.Format("{0}년 {1}월 {2}일", textBox_yy.Text, textBox_mm.Text, textBox_dd.Text);
            textBlock_WriteDay.Text = string_date; // 서명일자

            // The total stays blank until mUser_Select_Summary fills it.
            textBlock_tot_amt.Text = ""; // 합계금액

        }


        /// <summary>
        /// Fills three boxes from three queries: element 0 of the selected-range result, and
        /// element 3 of the current-week and current-year results.
        /// </summary>
        private void mUser_Select_Summary()
        {
            DateTime f_Search_Start_IN_DATE = this.dateEdit_Search_Start_IN_DATE.DateTime;
            DateTime f_Search_END_IN_DATE = this.dateEdit_Search_END_IN_DATE.DateTime;

            decimal[] arr_dec = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(f_Search_Start_IN_DATE, f_Search_END_IN_DATE);
            this.textBlock_tot_amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(arr_dec[0]); // 합계금액

            // toWeek 지출액
            DateTime[] arr_date_week = CommUtility.fConvert_ToDayTo_XX_DateTime("ToWeek", App.appDateTimeNowInit);
            // This week is worked out from today, not from the selected range, so this box does
            // not change as the user pages through weeks.
            decimal[] arr_dec2 = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(arr_date_week[0], arr_date_week[1]);
            this.textEdit_toWeek_Expose.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(arr_dec2[3]); // 지출합계금액

            // 단위기간 지출액 날짜를 확장해서 체크해야 한다.
            var fromYear = new DateTime(App.appDateTimeNowInit.Year, 1, 1);
            // The year-to-date range starts at January 1 of today's year and ends on December 31
            // of the same year. If today is 2024-05-10, the range is 2024-01-01 to 2024-12-31.
            var toYear = fromYear.AddYears(1).AddDays(-1);
            // Like the week box, this range is tied to today's year, whatever range is selected.
            decimal[] arr_dec3 = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(fromYear, toYear);
            this.textEdit_toFrom_Expose.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(arr_dec3[3]); // 지출합계금액
        } 


        private void mUser_Select_ImportList()
        {
            // Refills the shared dataList for the selected range; the 2 is passed through to the
            // helper as it stands.
            this.dbCmdHelper.f_SimpleBook_Statics_MonthIn(dataList, 2, dateEdit_Search_Start_IN_DATE.DateTime, dateEdit_Search_END_IN_DATE.DateTime);

            // Moves the grid to the first row after the reload.
            finance_Report_TableView.MoveFirstRow();
        }

        #region  Event Procedure

        /// <summary>
        /// 새로고침 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // A full reinit: it resets the signing date to today and the range to the current
            // week, and discards any typed values.
            fUserInitControl();
        }



        /// <summary>
        /// 주간선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The command text comes from the button's CommandParameter, for example "ToWeek",
            // "nWeek" or "pWeek"; a blank parameter leaves everything unchanged.
            string arg_Command = (sender as Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(arg_Command) == true) return;
            m_SearchDay_Run(arg_Command, true);
        }
        private void dateEdit_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter searches exactly the dates typed into the two boxes, without snapping them
                // to a period.
                m_SearchDay_Run("fromDate", true);
            }
        }
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search = true)
        {
            // Refreshes today's date on every search, so the summary's week and year boxes follow
            // the database date.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // An empty start box falls back to today for the year, start and end editors.
            if (string.IsNullOrWhiteSpace(dateEdit_Search_Start_IN_DATE.Text) == true)
            {
                dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }
            if (arg_Command == "fromDate")
            {
                // Sets the year editor to January 1 of the start date's year; a range from
                // 2024-03-01 to 2024-03-15 produces the title "2024-03-01~2024-03-15".
                dateEdit_Search_Year.EditValue = new DateTime(dateEdit_Search_Start_IN_DATE.DateTime.Year, 1, 1); // 해당횡을 위해 다음해 1월 1일전날까지 표시
                textBlock_Title_Date.Text = string.Format("{0}~{1}", dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd"), dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd"));
            }
            else
            {
                // 날짜를 구하는 범위를 정하고,
                DateTime f_Search_Year = dateEdit_Search_Start_IN_DATE.DateTime; // 초기화
                // The new range is computed from the current start date, so the next or previous
                // commands step relative to the range already shown.
                string[] arr_Day = CommUtility.fConvert_ToDayTo_XX(arg_Command, f_Search_Year);
                dateEdit_Search_Year.EditValue = arr_Day[0];
                dateEdit_Search_Start_IN_DATE.EditValue = arr_Day[0];
                dateEdit_Search_END_IN_DATE.EditValue = arr_Day[1];

                // The title format follows the command family; any command not listed falls to the
                // year-and-month format.
                switch (arg_Command)
                {
                    case "ToWeek":
                    case "nWeek":
                    case "pWeek":
                        // The week label is read from the returned Hashtable under its "year",
                        // "month" and "week" keys.
                        Hashtable arr_Weeks = CommUtility.fConvert_ToDayTo_MonthInWeeks(null, dateEdit_Search_Start_IN_DATE.DateTime.Year, dateEdit_Search_Start_IN_DATE.DateTime.Month, dateEdit_Search_Start_IN_DATE.DateTime.Day);
                        this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월 {2}주차", arr_Weeks["year"].ToString(), arr_Weeks["month"].ToString(), arr_Weeks["week"].ToString());
                        break;
                    case "ToDay":
                    case "nDay":
                    case "pDay":
                        this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월 {2}일", dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString(), dateEdit_Search_Start_IN_DATE.DateTime.Month.ToString(), dateEdit_Search_Start_IN_DATE.DateTime.Day.ToString());
                        break;
                    case "ToYear":
                    case "nYear":
                    case "pYear":
                        this.textBlock_Title_Date.Text = string.Format("{0}년", dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString());
                        break;
                    default:
                        this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월", dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString(), dateEdit_Search_Start_IN_DATE.DateTime.Month.ToString());
                        break;
                }
            }

            // A false argument would only move the range and title; every caller shown passes
            // true.
            if (arg_is_Search == true)
            {
                // The summary runs before the list; the list query then reads the same date
                // editors.
                mUser_Select_Summary();
                mUser_Select_ImportList();
            }

        }


        /// <summary>
        /// 출력버튼 이벤트
        /// 20:사업비 지출결의서
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Print(object sender, RoutedEventArgs e)
        {
            PrintTemplate.f20_1312_ExpenseCDV_Report wndP = new PrintTemplate.f20_1312_ExpenseCDV_Report();
            wndP.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // The window receives the live dataList and the current label texts, so the printout
            // matches the screen; SetData must come before its fUserInitControl.
            wndP.fUser_SetData(textBlock_Title_Date.Text, textBlock_WriteDay.Text, textBlock_tot_amt.Text, dataList, true);
            wndP.fUserInitControl();
            wndP.ShowDialog();
        }

        /// <summary>
        /// 적용버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Apply_Click(object sender, RoutedEventArgs e)
        {
            // A box left blank takes its part of the signing date from today; a year, month or day
            // typed into the boxes is kept.
            if (string.IsNullOrWhiteSpace(textBox_yy.Text))
                textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            if (string.IsNullOrWhiteSpace(textBox_mm.Text))
                textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            if (string.IsNullOrWhiteSpace(textBox_dd.Text))
                textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();
            // The label is rebuilt from the box text exactly as typed, without checking it is a
            // real date.
            string string_date = string.Format("{0}년 {1}월 {2}일", textBox_yy.Text, textBox_mm.Text, textBox_dd.Text);
            this.textBlock_WriteDay.Text = string_date; // 서명일자

            
        }
        #endregion

        /// <summary>
        /// Navigation buttons pass their CommandParameter as a menu code to the parent frame; a
        /// null sender, a missing parent or the wrong parent type does nothing.
        /// </summary>
        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (obj_Parent_Frame == null) return;
            _22B0301_Report_Main wndP = obj_Parent_Frame as _22B0301_Report_Main;

            if (wndP == null) return;
            string arg_Menu_Code = ((Button)sender).CommandParameter.ToString();

            wndP.fn_Page_Navigate(arg_Menu_Code);
        }
    }
}
