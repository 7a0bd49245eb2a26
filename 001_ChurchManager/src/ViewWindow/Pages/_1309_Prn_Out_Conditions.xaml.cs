/*
 * Shows a church finance income and expense report for a day, week or month, together with
 * whole-year totals and two hand-entered amounts, and can print it. fUserInitControl sets up the
 * grid and the shared dataHash, then runs a current-week search. Every later search goes through
 * m_SearchDay_Run, which moves the date range and sets the captions. It then calls
 * mUser_Select_Summary, mUser_Select_ImportList and mUser_SearchField_Bind in that order. dataHash
 * is the state these steps share: the search steps fill it, the bind step copies it into the
 * controls, and button_Print hands it to the print window together with the grid's table.
 */
#pragma warning disable CS8618
#pragma warning disable CS0108
#pragma warning disable CS8604
#pragma warning disable CS0219 
#pragma warning disable CS8632
#pragma warning disable CS8600
#pragma warning disable CS8602
#pragma warning disable CS8618
#pragma warning disable CS8604
#pragma warning disable CS0219
#pragma warning disable CS8632
#pragma warning disable CS8625
using ChurchManager.ViewWindow.PrintTemplate;
using ChurchWebServiceOldLibary;
using DevExpress.Xpf.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager.ViewWindow.Pages.A22_Accounting;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _1309_Prn_Out_Conditions.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _1309_Prn_Out_Conditions : UserControl
    {
        /// <summary>
        /// Typed dataset whose Finance_InOut_Static table backs the grid; it is created once and
        /// kept across refreshes.
        /// </summary>
        private DsDataReport dsReport;
        /// <summary>
        /// The grid's table. mUser_Select_ImportList fills it through dsReport and takes out its
        /// grand-total row, so the grid and the print window see only the detail rows.
        /// </summary>
        private DataTable  dataList;
        /// <summary>
        /// Values shared by the search steps, the bound controls and the print window. b1 and c1
        /// hold the formatted period income and expense, b2 and c2 the same for the whole year, f1
        /// and f2 the hand-entered amounts, and sumIn and sumOut the decimal grand totals.
        /// </summary>
        private Hashtable   dataHash;
        /// <summary>
        /// Set by m_SearchDay_Run; in "day" mode mUser_Select_Summary uses the start date as both
        /// ends of the period total.
        /// </summary>
        private string      reportType = "";        // day, week, month

        public _1309_Prn_Out_Conditions()
        {
            InitializeComponent();

            fUserInitControl();
        }
        private void UserControl_Initialized(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 조회 금액 MaskTo_Devexpress 
        /// </summary>
        private void fUserInitControl()
        {
            textEdit_to_OverMoney.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEdit_to_CurrentMoney.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // 수입 : 금액
            textEditSettings_IN_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            // 지출 : 금액
            textEditSettings_OUT_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // The null checks let this method serve as both first-time setup and the refresh
            // handler. On refresh the same dataset and table are kept and only emptied, so the
            // grid binding stays valid.
            if (dsReport == null)
            {
                dsReport = new DsDataReport();
            }

            if (dataList == null)
            {
                dataList = dsReport.Tables["Finance_InOut_Static"];
            } else {
                dataList.Clear();
            }
            this.finance_Report_GridControl.ItemsSource = dataList.DefaultView;

            if (dataHash == null)
            {
                // Every key read elsewhere in the control is added here: a Hashtable returns null
                // for a missing key, and the later ToString calls on these values need an object.
                dataHash = new Hashtable();
                dataHash.Add("date_s", "");
                dataHash.Add("date_e", "");
                dataHash.Add("month", "__월 ");
                dataHash.Add("week" , "__주차 ");
                dataHash.Add("b1"   , "");
                dataHash.Add("b2"   , "");
                dataHash.Add("b3"   , "");
                dataHash.Add("c1"   , "");
                dataHash.Add("c2"   , "");
                dataHash.Add("c3"   , "");
                dataHash.Add("f1"   , "");
                dataHash.Add("f2"   , "");
                dataHash.Add("sumIn"  , 0.00m);
                dataHash.Add("sumOut" , 0.00m);
            } else {
                dataHash["date_s"] = "";
                dataHash["date_e"] = "";
                dataHash["month"] = "__월 ";
                dataHash["week"] = "__주차 ";
                dataHash["b1"] = "";
                dataHash["b2"] = "";
                dataHash["b3"] = "";
                dataHash["c1"] = "";
                dataHash["c2"] = "";
                dataHash["c3"] = "";
                dataHash["f1"] = "";
                dataHash["f2"] = "";
                dataHash["sumIn"]  = 0.00m;
                dataHash["sumOut"] = 0.00m;
            }
            //mUser_ViewField_Init
            mUser_ViewField_Init();
            //mUser_SearchField_Init
            mUser_SearchField_Init();
            // 조회
            button_SearchDay_Click(button_toWeek, null);
        }

        /// <summary>
        /// 조회 : 기본값 입력 적용
        /// </summary>
        private void mUser_SearchField_Init()
        {
            // Today comes from the database helper and is also stored in App.appDateTimeNowInit,
            // which m_SearchDay_Run refreshes the same way.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            dateEdit_Search_Year.EditValue         = App.appDateTimeNowInit;
            // Element 0 of the returned pair is the range start and element 1 the range end, as
            // m_SearchDay_Run also uses them.
            var _CF_date = CommUtility.fConvert_ToDayTo_XX("ToWeek", dateEdit_Search_Year.DateTime);
            dateEdit_Search_Start_IN_DATE.EditValue = _CF_date[0];
            dateEdit_Search_END_IN_DATE  .EditValue = _CF_date[1];
        }

        /// <summary>
        /// 조회내역 : 기본값 
        /// </summary>
        private void mUser_ViewField_Init()
        {
            // This clears the labels and b/c keys only. f1 and f2 are reset only in
            // fUserInitControl; sumIn and sumOut are reset at each search.
            if ((dataList != null) && (dataList.Rows.Count > 0)) { dataList.Clear(); }          // 기존 Data clear

            if (dataHash  != null) {
                dataHash["date_s"] = "";
                dataHash["date_e"] = "";
                dataHash["month"] = "__월 ";
                dataHash["week"] = "__주차 ";
                dataHash["b1"] = "";
                dataHash["b2"] = "";
                dataHash["b3"] = "";
                dataHash["c1"] = "";
                dataHash["c2"] = "";
                dataHash["c3"] = "";
            }
            textBlock_Month.Text     = "";
            textBlock_Week .Text     = "";
            
            textBlock_B01  .Text     = "";
            textBlock_B02  .Text     = "";
            textBlock_B03  .Text     = "";

            textBlock_C01.Text      = "";
            textBlock_C02.Text      = "";
            textBlock_C03.Text      = "";

            // Clearing the over-money and current-money editors only clears their text: f1 and f2
            // keep their values, and mUser_SearchField_Bind writes them back.
            textEdit_toWeek_Income  .Text = "";
            textEdit_toWeek_Expose  .Text = "";

            textEdit_toFrom_Income  .Text = "";
            textEdit_toFrom_Expose  .Text = "";

            textEdit_to_OverMoney   .Text = "";
            textEdit_to_CurrentMoney.Text = "";

        }

        /// <summary>
        /// 조회 ; 내역을 Field에 바인딩
        /// </summary>
        private void mUser_SearchField_Bind()
        {
            textBlock_Month .Text     = dataHash["month"].ToString();
            textBlock_Week  .Text     = dataHash["week"].ToString();

            textBlock_B01   .Text     = dataHash["b1"].ToString();
            textBlock_B02   .Text     = dataHash["b2"].ToString();
            // The third B and C blocks show the hand-entered f1 and f2, not a queried total.
            textBlock_B03   .Text     = dataHash["f1"].ToString();

            textBlock_C01   .Text     = dataHash["c1"].ToString();
            textBlock_C02   .Text     = dataHash["c2"].ToString();
            textBlock_C03   .Text     = dataHash["f2"].ToString();

            textEdit_toWeek_Income  .Text = dataHash["b1"].ToString();
            textEdit_toWeek_Expose  .Text = dataHash["c1"].ToString();

            textEdit_toFrom_Income  .Text = dataHash["b2"].ToString();
            textEdit_toFrom_Expose  .Text = dataHash["c2"].ToString();

            // Writing f1 and f2 back into the editors and then calling button_Apply_Click reparses
            // those texts, so the hand-entered amounts survive each search and are reformatted.
            textEdit_to_OverMoney   .Text = dataHash["f1"].ToString();
            textEdit_to_CurrentMoney.Text = dataHash["f2"].ToString();

            finance_Report_TableView.MoveFirstRow();
            button_Apply_Click(null, null);
        }
        /// <summary>
        /// 통계 - 숫자
        /// </summary>
        private void mUser_Select_Summary()
        {
            string sd = "";
            string ed = "";
            // Day mode uses the start date for both ends. Other modes run from the start editor to
            // the end editor.
            if (reportType == "day")
            {
                sd = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
                ed = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            } else {
                sd = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
                ed = dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            }
            // Element 0 of the result feeds the income fields (b1) and element 3 the expense
            // fields (c1); the other elements are not read here.
            decimal[] total1 = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut(sd,ed);
            dataHash["b1"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(total1[0]);
            dataHash["c1"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(total1[3]);

            // Year span for the year totals: for year Y in dateEdit_Search_Year, sdt is Y-01-01,
            // and adding one year and subtracting one day gives edt as Y-12-31.
            DateTime sdt = new DateTime(dateEdit_Search_Year.DateTime.Year, 1, 1);
            DateTime edt = sdt.AddYears(1).AddDays(-1);
            if (edt.Year > sdt.Year)
            {
                sdt = new DateTime(edt.Year, 1, 1);
            }

            // (전체내역)
            decimal[] total2 = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut(sdt.ToString("yyyy-MM-dd"), edt.ToString("yyyy-MM-dd"));
            dataHash["b2"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(total2[0]);
            dataHash["c2"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(total2[3]);
            // Both year captions show the year of the span just queried.
            textBlock_year_in_total.Text  = sdt.Year.ToString();
            textBlock_year_out_total.Text = edt.Year.ToString();
        }
        /// <summary>
        /// 통계 - 기간별 목록을 표시
        /// </summary>
        private void mUser_Select_ImportList()
        {
            string strFrom = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string strTo   = dateEdit_Search_END_IN_DATE  .DateTime.ToString("yyyy-MM-dd");

            // 기간별 통계 수입/지출
            App.dbCmdHelper.mFinance_Statics_InOut(dsReport, strFrom, strTo);
            // sumIn and sumOut start at 0 for each search and stay 0 when the period returns no
            // grand-total row.
            dataHash["sumIn"]  = 0.00m;
            dataHash["sumOut"] = 0.00m;
            if (dataList.Rows.Count > 0)
            {
                // The grand-total row is marked with column_type 'SUM'. Only the first match is
                // read; its two amounts move into sumIn and sumOut, and the row is removed so it
                // does not show as a detail row.
                DataRow[] drSum = dataList.Select("column_type = 'SUM'");
                if (drSum.Count() > 0)
                {
                    dataHash["sumIn"] = (decimal)drSum[0]["in_ex_Amount"];
                    dataHash["sumOut"] = (decimal)drSum[0]["out_ex_Amount"];
                    dataList.Rows.Remove(drSum[0]);
                }
            }
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            fUserInitControl();
        }

        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // A blank parameter ends the handler with no search.
            string command_parameters = (sender as Button).CommandParameter.ToString();     // pDay, ToDay, nDay, pWeek, ToWeek, nWeek , pMonth, ToMonth, nMonth

            if (string.IsNullOrWhiteSpace(command_parameters))
            {
                return;
            }

            // true makes the run query and bind, not only move the dates.
            m_SearchDay_Run(command_parameters, true);
        }

        /// <summary>
        /// 조회 : command 상태에 시간입력 후 조회
        /// </summary>
        /// <param name="arg_Command"></param>
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // When the start editor is empty, all three editors are set to today so the range
            // conversion has a date to start from.
            if (string.IsNullOrWhiteSpace(dateEdit_Search_Start_IN_DATE.Text))
            {
                dateEdit_Search_Year        .EditValue = App.appDateTimeNowInit;
                dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_END_IN_DATE  .EditValue = App.appDateTimeNowInit;
            }
            var dataTime = dateEdit_Search_Start_IN_DATE.DateTime;
            // The new range is computed from the current start date, so previous and next commands
            // step relative to the range on screen. The year editor then follows the new start
            // date, which chooses the year used for the year totals.
            var _CF_date = CommUtility.fConvert_ToDayTo_XX(arg_Command, dataTime);
            dateEdit_Search_Year.EditValue = _CF_date[0];
            dateEdit_Search_Start_IN_DATE.EditValue = _CF_date[0];
            dateEdit_Search_END_IN_DATE  .EditValue = _CF_date[1];
            // The start editor is locked here and unlocked again only in the day cases.
            dateEdit_Search_Start_IN_DATE.IsReadOnly = true;
            switch (arg_Command)
            {
                case "pDay":
                case "nDay":
                case "ToDay":
                    reportType = "day";
                    dataHash["month"] = string.Format("{0}년 {1}월", dateEdit_Search_Year.DateTime.Year.ToString(), dateEdit_Search_Year.DateTime.Month.ToString());
                    dataHash["week"] = string.Format("{0}일", dateEdit_Search_Year.DateTime.Day.ToString());
                    textBlock_to_import.Text = "일수입";
                    textBlock_to_expose.Text = "일지출";
                    textBlock_to_R_import.Text = "금일수입";
                    textBlock_to_R_expose.Text = "금일지출";
                    dateEdit_Search_Start_IN_DATE.IsReadOnly = false;
                    break;
                case "pWeek":
                case "ToWeek":
                case "nWeek":
                    reportType = "week";
                    // The month number and week-of-month come from the start date and are used
                    // only as captions.
                    Hashtable hashW = CommUtility.fConvert_ToDayTo_MonthInWeeks(null, dateEdit_Search_Start_IN_DATE.DateTime.Year, dateEdit_Search_Start_IN_DATE.DateTime.Month, dateEdit_Search_Start_IN_DATE.DateTime.Day);
                    dataHash["month"] = hashW["month"].ToString() + "월";
                    dataHash["week"] = hashW["week"].ToString() + "주간";
                    textBlock_to_import.Text = "주수입";
                    textBlock_to_expose.Text = "주지출";
                    textBlock_to_R_import.Text = "금주수입";
                    textBlock_to_R_expose.Text = "금주지출";
                    break;
                // Any command not listed above is handled as a month range.
                default:  // "pMonth", "ToMonth", "nMonth"
                    reportType = "month";
                    dataHash["month"] = dateEdit_Search_Year.DateTime.Month.ToString() + "월";
                    dataHash["week"] = "";
                    textBlock_to_import.Text = "월수입";
                    textBlock_to_expose.Text = "월지출";
                    textBlock_to_R_import.Text = "이달수입";
                    textBlock_to_R_expose.Text = "이달지출";
                    break;
            }

            // Kept in dataHash for the print window.
            dataHash["date_s"] = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            dataHash["date_e"] = dateEdit_Search_END_IN_DATE  .DateTime.ToString("yyyy-MM-dd");
            // With false, only the dates and captions change; dataHash amounts and the grid keep
            // their previous values.
            if (arg_is_Search)
            {
                mUser_Select_Summary();

                mUser_Select_ImportList();

                mUser_SearchField_Bind();
            }

        }
        
        /// <summary>
        /// 기준을 수기로 반영
        /// </summary>
        /// <param name="_e"></param>
        private void button_Apply_Click(object sender, RoutedEventArgs _e)
        {
            // This handler is called both by its button and at the end of mUser_SearchField_Bind.
            decimal a = 0.00m;
            decimal b = 0.00m;

            // TryParse sets the out value to 0 when the text is empty or not a number, so a
            // cleared editor stores a formatted zero.
            decimal.TryParse(textEdit_to_OverMoney.Text.Trim(), out a);
            decimal.TryParse(textEdit_to_CurrentMoney.Text.Trim(), out b);
            dataHash["f1"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(a);
            dataHash["f2"] = CommUtility.Get_CurrencyPoint_Decimal_ToString(b);
            textBlock_B03.Text = dataHash["f1"].ToString();
            textBlock_C03.Text = dataHash["f2"].ToString();
        }

        private void button_Print(object sender, RoutedEventArgs e)
        {
            // The print window receives the detail table without the SUM row plus dataHash, which
            // carries sumIn and sumOut. The data is set before its fUserInitControl runs, and the
            // window is modal.
            var fPrintView = new PrintTemplate.f20_0713_ConditionsReport();
            fPrintView.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            fPrintView.fUser_SetData(dataList, dataHash);
            fPrintView.fUserInitControl();
            fPrintView.ShowDialog();
        }

        /// <summary>
        /// 편의성 대시보드 
        /// </summary>
        private void m_DashBoard_Show()
        {
            this.grid_Dash.Visibility = Visibility.Visible;
            border_Dash.Height = 20;
        }

        private void m_DashBoard_Hidden()
        {
            // When the pin box is checked, the dashboard stays visible after the mouse leaves.
            bool? is_Pin = checkBox_Dash_Pin.IsChecked;
            if (is_Pin == true) return;

            grid_Dash.Visibility = Visibility.Collapsed;
            // Show and hide both set the border height to 20, so its size is the same in both
            // states.
            border_Dash.Height = 20;
        }

        /// <summary>
        /// Hovering the border opens the dashboard, and leaving it closes the dashboard unless it
        /// is pinned.
        /// </summary>
        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            m_DashBoard_Show();
            return;
        }

        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            m_DashBoard_Hidden();
            return;
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }
    }
}
