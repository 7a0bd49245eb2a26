/*
 * Shows outgoing-money records for a chosen date range in a grid, along with the range's total
 * outflow and a write day, and hands them to a print window. The constructor binds the grid to a
 * DataTable that is built once and then reused. It resets the header fields, then runs a this-week
 * search through the same handler the week button uses. Each search, whether from a date button or
 * from Enter in a date box, refetches today's date from the database, sets the range and the
 * title, then loads the total before the row list. App.appDateTimeNowInit is shared state: it
 * supplies the write day and is overwritten on every search.
 */
using ChurchManager.ViewWindow.PrintTemplate;
using DevExpress.Xpf.LayoutControl;
using Microsoft.Web.WebView2.Wpf;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// 출 금 유출 및 집행내역
    /// _1312_Prn_Out_Expose_CDV.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _1312_Prn_Out_Expose_CDV : UserControl, System.Windows.Markup.IComponentConnector
    {
        #region 프로그램 시작 - INIT
        /// <summary>
        /// Created by the first init and reused afterwards; the grid stays bound to its
        /// DefaultView, so refills show up without rebinding.
        /// </summary>
        DataTable dataList;
        private void UserControl_Initialized(object sender, EventArgs e) { }
        public _1312_Prn_Out_Expose_CDV()
        {
            InitializeComponent();
            fUserInitControl();
        }

        private void fUserInitControl()
        {
            textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // On a refresh the existing table is emptied rather than replaced, which keeps the
            // grid's binding in place.
            if (dataList == null)
                dataList = App.dbCmdHelper.mFinance_Statics_MonthIn_DataSet();
            else
                dataList.Clear();

            finance_Report_GridControl.ItemsSource = dataList.DefaultView;

            //속성관련
            mUser_ViewField_Init();
            // The write day filled in just before uses App.appDateTimeNowInit as it stands at that
            // moment; this call refreshes it from the database only afterwards.
            mUser_SearchField_Init();

            // Passes the this-week button as sender so that its CommandParameter drives the first
            // search; the handler never reads the null event args.
            button_SearchDay_Click(button_toWeek, null);
        }
        #endregion

        #region 사용자함수
        //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
        private void mUser_SearchField_Init()
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;

            // Index 0 is the range start and index 1 its end, the same layout m_SearchDay_Run
            // relies on.
            string[] strDateArr = CommUtility.fConvert_ToDayTo_XX("ToWeek", dateEdit_Search_Year.DateTime);
            dateEdit_Search_Start_IN_DATE.EditValue = strDateArr[0];
            dateEdit_Search_END_IN_DATE.EditValue = strDateArr[1];
        }
        //#CMS-23. [회계관리] - 출금내역 상단 문구 출력 오류 수정 (2022-05-10)
        private void mUser_ViewField_Init()
        {
            // Empties the grid rows so that old results don't sit under a freshly reset header.
            if (dataList != null && dataList.Rows.Count > 0)
                dataList.Clear();


            textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();

            string strWriteDay = string.Format("{0}년 {1}월 {2}일", textBox_yy.Text, textBox_mm.Text, textBox_dd.Text);

            //====작성일
            textBlock_WriteDay.Text = strWriteDay;
            // The total stays blank until mUser_Select_Summary runs.
            textBlock_tot_amt.Text = "";
        }


        //통계합
        private void mUser_Select_Summary()
        {
            //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
            string stime = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string etime = dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");

            // Only element 3, the out total according to the note below, is shown; the other
            // elements aren't used here.
            Decimal[] dSunmmary = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut(stime, etime);
            textBlock_tot_amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(dSunmmary[3]);    //out amt 합
        }
        //일반리스트
        private void mUser_Select_ImportList()
        {
            //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
            string sFromdate = dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string sTodate = dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");

            // The year comes from the year field, which m_SearchDay_Run sets before every search,
            // not from the range boxes.
            string yy = dateEdit_Search_Year.DateTime.Year.ToString();

            //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
            App.dbCmdHelper.mFinance_Statics_MonthOut(dataList, false, yy, sFromdate, sTodate);
            // Moves focus to the first row of the refilled list.
            finance_Report_TableView.MoveFirstRow();
        }
        #endregion

        #region 이벤트처리

        //reflash
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            //초기화
            this.fUserInitControl();
        }



        //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The command word lives in the button's CommandParameter, so one handler serves every
            // date button; a blank parameter means no search.
            string arg_Command = (sender as Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(arg_Command)) return;

            m_SearchDay_Run(arg_Command, true);
        }

        //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
        private void dateEdit_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter searches the range exactly as typed in the two date boxes instead of
                // recomputing it.
                m_SearchDay_Run("fromDate", true);
            }
        }


        //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // An empty start box falls back to a one-day range of today, so the steps below have a
            // date to work from.
            if (string.IsNullOrWhiteSpace(dateEdit_Search_Start_IN_DATE.Text))
            {
                dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }

            if (arg_Command == "fromDate")
            {
                // Example: a typed start in March of some year sets the year field to 1 January of
                // that year and the title to start~end, both formatted as yyyy-MM-dd.
                dateEdit_Search_Year.EditValue = new DateTime(dateEdit_Search_Start_IN_DATE.DateTime.Year, 1, 1);
                textBlock_Title_Date.Text = $"{dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd")}~{dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd")}";
            }
            else
            {
                DateTime dtime = dateEdit_Search_Start_IN_DATE.DateTime;
                // Other commands are resolved by CommUtility relative to the current start date;
                // element 0 becomes both the new start and the year field, and element 1 becomes
                // the end.
                string[] strDateArr = CommUtility.fConvert_ToDayTo_XX(arg_Command, dtime);
                dateEdit_Search_Year.EditValue = strDateArr[0];
                dateEdit_Search_Start_IN_DATE.EditValue = strDateArr[0];
                dateEdit_Search_END_IN_DATE.EditValue = strDateArr[1];

                // Only the three week commands rewrite the title, as the year, month and
                // week-of-month of the new start; other commands leave the previous title text.
                if (arg_Command == "pWeek" || arg_Command == "ToWeek" || arg_Command == "nWeek")
                {
                    var result = CommUtility.fConvert_ToDayTo_MonthInWeeks(null, dateEdit_Search_Start_IN_DATE.DateTime.Year, dateEdit_Search_Start_IN_DATE.DateTime.Month, dateEdit_Search_Start_IN_DATE.DateTime.Day);
                    textBlock_Title_Date.Text = $"{result["year"].ToString()}년 {result["month"].ToString()}월 {result["week"].ToString()}주차";
                }
            }

            if (arg_is_Search)
            {
                // The total is loaded before the list; both read the same two date boxes.
                mUser_Select_Summary();
                mUser_Select_ImportList();
            }
        }



        #region 인쇄 page를 위한 작업
        /// <summary>
        /// 인쇄버튼 눌렀을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Print(object sender, RoutedEventArgs e)
        {
            var win = new f20_1312_ExpenseCDV_Report() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
            // Passes the title, write day and total exactly as currently displayed, together with
            // this page's own dataList table, and sets this data before the window's own init
            // runs.
            win.fUser_SetData(textBlock_Title_Date.Text, textBlock_WriteDay.Text, textBlock_tot_amt.Text, this.dataList, true);
            win.fUserInitControl();
            // Modal, so this page waits until the print window closes.
            win.ShowDialog();
        }

        //setting
        private void button_Apply_Click(object sender, RoutedEventArgs e)
        {
            // A box left blank takes its part of the write day from the date last fetched from the
            // database; values typed into the three boxes are kept.
            if (string.IsNullOrWhiteSpace(textBox_yy.Text))
                textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            if (string.IsNullOrWhiteSpace(textBox_mm.Text))
                textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            if (string.IsNullOrWhiteSpace(textBox_dd.Text))
                textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();

            // Typed values go in unchecked, so any text in the boxes appears as is in the write
            // day.
            string strWriteDay = string.Format("{0}년 {1}월 {2}일", textBox_yy.Text, textBox_mm.Text, textBox_dd.Text);

            //====작성일
            textBlock_WriteDay.Text = strWriteDay;
        }

        #endregion

        #endregion

        #region 전체 이벤트

        //DashBoard Show
        private void m_DashBoard_Show()
        {
            grid_Dash.Visibility = Visibility.Visible;
            // The border height is 20 in both states, so only the grid's visibility changes.
            border_Dash.Height = 20;
        }
        //DashBoard Hidden
        private void m_DashBoard_Hidden()
        {
            // A checked pin keeps the dashboard open when the mouse leaves.
            if (checkBox_Dash_Pin.IsChecked == true)
                return;

            // Hidden rather than Collapsed, so the grid keeps its layout space while it is
            // invisible.
            grid_Dash.Visibility = Visibility.Hidden;
            border_Dash.Height = 20;
        }

        //DashBoard Show
        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            m_DashBoard_Show();
        }

        //DashBoard Hidden
        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            m_DashBoard_Hidden();
        }

        #endregion

        //#CMS-22. [회계관리] - 출금내역 조회 조건 날짜 입력 방식 일 단위 추가 (2022-05-10)
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {

        }
    }
}
