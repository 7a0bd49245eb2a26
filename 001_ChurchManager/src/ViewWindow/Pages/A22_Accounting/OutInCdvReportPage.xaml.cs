/*
 * Builds a WPF page that sums amounts over a chosen date range and lists the matching rows in a
 * grid, using the simple-book database helper. The constructor runs fUserInitControl, which
 * creates the helpers and the shared DataTable, resets the write-date and search fields, then
 * fakes a press of the week button. Every search goes through m_SearchDay_Run: it turns a command
 * string into start and end dates, sets the title text, then fills the totals and refills dataList
 * in place. Printing hands the title, write date, total and that same table to a report window.
 * The type buttons ask the parent report frame to navigate.
 */
using System;
using System.Collections;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager.Library.SimpleBook;
using ChurchManager.ViewWindow.PrintTemplate;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// OutInCdvReportPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OutInCdvReportPage : UserControl
    {
        /// <summary>
        /// Set from outside; butten_select_type only acts when this holds a _22B0301_Report_Main,
        /// otherwise the type buttons do nothing.
        /// </summary>
        public object obj_Parent_Frame;

        private Ds_SimpleBook dsSimpleBook;
        private DbCmdHelper_SimpleBook dbCmdHelper;
        private Ds_SimpleBook_Report dsReport;
        /// <summary>
        /// Created once by the helper and reused afterwards; searches clear and refill this
        /// instance, so the grid and the print window read the same rows.
        /// </summary>
        private System.Data.DataTable dataList;

        public OutInCdvReportPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the named controls and the grid.
            fUserInitControl();
        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {

        }

        private void userControl_Loaded_Event(object sender, System.Windows.RoutedEventArgs e)
        {            
        }

        private void fUserInitControl()
        {
            // The helpers are created only when missing, so a refresh through
            // button_c_reflash_Click keeps the existing instances.
            if( this.dsSimpleBook == null)
            {
                this.dsSimpleBook = new Ds_SimpleBook();
            }
            if (this.dbCmdHelper == null)
            {
                this.dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            }

            // Applies the shared currency mask to the amount column's editor settings.
            textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            // The first call builds the table's schema from the helper; on refresh the old table
            // is emptied and kept rather than replaced.
            if (dataList == null)
            {
                dataList = dbCmdHelper.f_SimpleBook_Statics_MonthIn_DataSet();
            }
            else
            {
                dataList.Clear();
            }
            this.finance_Report_GridControl.ItemsSource = this.dataList.DefaultView;

            // 기초 필드값 생성
            this.mUser_ViewField_Init();
            // The search dates must be set before the simulated click below, because
            // m_SearchDay_Run reads the start editor; button_toWeek is passed as the sender so its
            // CommandParameter picks the range, and the null event args are never read.
            this.mUser_SearchField_Init();
            // 기준 필드값으로 검색 하기
            this.button_SearchDay_Click(this.button_toWeek, null);
        }

        private void mUser_SearchField_Init()
        {
            // Refreshes the shared App.appDateTimeNowInit from the database's date; the apply
            // button later reads it to fill blank write-date boxes.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
            
            // The helper returns the range as strings, start at index 0 and end at index 1.
            string[] src_ = CommUtility.fConvert_ToDayTo_XX("ToWeek", this.dateEdit_Search_Year.DateTime);
            this.dateEdit_Search_Start_IN_DATE.EditValue = src_[0];
            this.dateEdit_Search_END_IN_DATE.EditValue = src_[1];
        }

        private void mUser_ViewField_Init()
        {
            // Empties the grid's rows so old results are not shown against the reset fields.
            if (this.dataList != null && this.dataList.Rows.Count > 0)
            {
                this.dataList.Clear();
            }
            this.textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            this.textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            this.textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();

            // Month and day come from int.ToString, so they are not zero-padded in the text.
            string wirte_day_ = string.Format("{0}년 {1}월 {2}일", this.textBox_yy.Text, this.textBox_mm.Text, this.textBox_dd.Text);
            this.textBlock_WriteDay.Text = wirte_day_;
            // The total stays blank until mUser_Select_Summary fills it.
            this.textBlock_tot_amt.Text = "";
        }

        // 검색 버튼을 눌렀을 때 처리
        private void mUser_Select_Summary() // 수입구분에 대한 합계 금액 표시.
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            DateTime date_from = dateEdit_Search_Start_IN_DATE.DateTime;

            DateTime date_to = dateEdit_Search_END_IN_DATE.DateTime;

            // Only element 0 of the returned array is used; it becomes the range total that is
            // shown here and printed.
            decimal[] to_inout = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(date_from, date_to);

            this.textBlock_tot_amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(to_inout[0]);

            // To Week
            DateTime[] toWeek = CommUtility.fConvert_ToDayTo_XX_DateTime("ToWeek", App.appDateTimeNowInit);
            // The week figure is based on today, not on the searched range, so it does not change
            // when the user pages to other weeks.
            decimal[] toWeek_inout = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(toWeek[0], toWeek[1]);
            this.textEdit_toWeek_Income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(toWeek_inout[0]);

            // The year figure is also taken from today's year, whatever range is searched.
            DateTime startDay_ = new DateTime(App.appDateTimeNowInit.Year, 1, 1);
            // The year range runs from January 1 to December 31 of the current year.
            DateTime EndDay_ = startDay_.AddYears(1).AddDays(-1);
            decimal[] toYear_inout = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(startDay_, EndDay_);
            this.textEdit_toFrom_Income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(toYear_inout[0]);
        }

        private void mUser_Select_ImportList()
        {
            // Refills dataList in place for the range in the editors; the grid is bound to its
            // DefaultView, so no rebinding is needed.
            this.dbCmdHelper.f_SimpleBook_Statics_MonthIn(this.dataList, 1, dateEdit_Search_Start_IN_DATE.DateTime, dateEdit_Search_END_IN_DATE.DateTime);
            // Puts focus on the first row of the reloaded list.
            this.finance_Report_TableView.MoveFirstRow();

        }

        /// <summary>
        /// Reruns the whole init, so the range goes back to this week and any typed write date is
        /// lost.
        /// </summary>
        private void button_c_reflash_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.fUserInitControl();
        }

        private void button_SearchDay_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // 버튼 옵션 Commad 파라메터값에 따라 실행
            string arg_Command = (sender as Button).CommandParameter.ToString();
            // A blank CommandParameter ends the handler without searching.
            if (string.IsNullOrWhiteSpace(arg_Command))
            {
                return;
            }

            this.m_SearchDay_Run(arg_Command, true);
        }

        /// <summary>
        /// Enter in a date editor searches with the dates exactly as typed, using the "fromDate"
        /// path.
        /// </summary>
        private void dateEdit_Search_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.m_SearchDay_Run("fromDate", true);
            }
        }

        /// <summary>
        /// Every caller here passes true; with false only the dates and title would change.
        /// </summary>
        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            // 검색 기간 설정
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // An empty start editor is reset to today, along with the year and end editors, so the
            // range conversion below has a date to work from.
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text))
            {
                this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }

            if (arg_Command == "fromDate")
            {
                // The year editor moves to January 1 of the start year, and the title shows the
                // typed range as yyyy-MM-dd~yyyy-MM-dd.
                this.dateEdit_Search_Year.EditValue = new DateTime(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, 1, 1);
                this.textBlock_Title_Date.Text = string.Format("{0}~{1}", this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd"), this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd"));
            }
            else
            {
                DateTime fromDay_ = dateEdit_Search_Start_IN_DATE.DateTime;
                // The helper maps the command and the current start date to a new start and end,
                // so the same button applied again works from wherever the start now is.
                string[] fromPtoDay_ = CommUtility.fConvert_ToDayTo_XX(arg_Command, fromDay_);

                this.dateEdit_Search_Year.EditValue = fromPtoDay_[0];
                this.dateEdit_Search_Start_IN_DATE.EditValue = fromPtoDay_[0];
                this.dateEdit_Search_END_IN_DATE.EditValue = fromPtoDay_[1];

                // The title format depends on the command's group; any command not listed falls to
                // default and shows the year and month.
                switch (arg_Command)
                {
                    case "ToDay":
                    case "nDay":
                    case "pDay":
                        this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월 {2}일",
                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString(),
                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Month.ToString(),
                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Day.ToString());
                        break;

                    case "ToWeek":
                    case "nWeek":
                    case "pWeek":
                        // The week title uses the helper's year, month and week entries rather
                        // than the start date's own fields.
                        Hashtable fromPtoDayh_ = CommUtility.fConvert_ToDayTo_MonthInWeeks(null,
                                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Year,
                                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Month,
                                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Day);
                        this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월 {2}주차",
                                                                fromPtoDayh_["year"].ToString(),
                                                                fromPtoDayh_["month"].ToString(),
                                                                fromPtoDayh_["week"].ToString());
                        break;

                    case "ToYear":
                    case "nYear":
                    case "pYear":
                        this.textBlock_Title_Date.Text = string.Format("{0}년",
                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString());
                        break;

                    default:
                        this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월",
                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString(),
                                                                this.dateEdit_Search_Start_IN_DATE.DateTime.Month.ToString());
                        break;
                }
            }

            // The summary runs before the list; both read the editors just set above.
            if (arg_is_Search == true)
            {
                this.mUser_Select_Summary();
                this.mUser_Select_ImportList();
            }
        }

        private void button_Print(object sender, System.Windows.RoutedEventArgs e)
        {
            // The data is handed over before the report's own init call, and the report receives
            // the live dataList rather than a separate copy.
            f20_1312_ExpenseCDV_Report report_ = new f20_1312_ExpenseCDV_Report();
            report_.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            report_.fUser_SetData(this.textBlock_Title_Date.Text, this.textBlock_WriteDay.Text, this.textBlock_tot_amt.Text, this.dataList, false);
            report_.fUserInitControl();
            // ShowDialog is modal, so the page waits here until the report window closes.
            report_.ShowDialog();
        }

        private void button_Apply_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A box left blank takes its part of the write date from the last date read from the
            // database; values typed into the year, month and day boxes are kept.
            if (string.IsNullOrWhiteSpace(this.textBox_yy.Text))
                this.textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            if (string.IsNullOrWhiteSpace(this.textBox_mm.Text))
                this.textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            if (string.IsNullOrWhiteSpace(this.textBox_dd.Text))
                this.textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();

            // The box values are put together as text and are never parsed as a date, so whatever
            // is typed is printed as it is.
            string wirte_day_ = string.Format("{0}년 {1}월 {2}일", this.textBox_yy.Text, this.textBox_mm.Text, this.textBox_dd.Text);
            this.textBlock_WriteDay.Text = wirte_day_;
        }

        private void butten_select_type(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            if (this.obj_Parent_Frame == null)
            {
                return;
            }
            // A frame of any other type makes the cast yield null, and the handler returns without
            // navigating.
            _22B0301_Report_Main tot_Frame = this.obj_Parent_Frame as _22B0301_Report_Main;
            if (tot_Frame == null)
            {
                return;
            }

            // The button's CommandParameter names the page that the parent frame opens.
            string arg_Command = (sender as Button).CommandParameter.ToString();

            tot_Frame.fn_Page_Navigate(arg_Command);
        }
    }
}
