/*
 * Loads, shows and saves per-worship attendance rows for one date, which the page keeps on a
 * Sunday. The date comes from the calendar or from the year, month and week pickers. dtlWorship is
 * bound once to the grid and refilled in place by m_Proc_Attend_Select. dtWeeksOfYear holds week
 * rows for three years around the focused date, and dtWeeksOfMonth holds the filtered rows shown
 * in the week combo. Each edited cell is written back at once through App.dbCmdHelper.
 * _IsFireEvent is set to true around programmatic changes to the pickers so their change handlers
 * return early instead of reloading.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using DevExpress.Xpf.Grid;
using System.Windows.Automation;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.LayoutControl;
using ChurchManager.ViewWindow.Pages.A15_Config;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100401_Church_Attend.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _100401_Church_Attend : UserControl
    {
        #region 전역변수 선언

        /// <summary>
        /// Lets the Loaded handler run initialization only once; when Loaded fires again the
        /// handler returns without touching the page.
        /// </summary>
        bool win_is_class_Initialized_Proc = true; //윈도우 FormLoad 완료 여부
        /// <summary>
        /// While true, every picker and calendar handler returns at once. It starts true, so
        /// handlers raised during InitializeComponent are ignored until the first initialization
        /// finishes.
        /// </summary>
        bool _IsFireEvent = true;
        /// <summary>
        /// 예배 체크 정형 테이블
        /// </summary>
        DataTable dtlWorship;
        /// <summary>
        /// Week rows of the month assigned to the week containing the focused date. It is rebuilt
        /// by m_Binding_WeekOfMonth and by the month-combo handler and is bound to the week combo.
        /// </summary>
        DataTable dtWeeksOfMonth;
        /// <summary>
        /// Week rows for the focused date's year and the years on either side. The month-combo
        /// handler filters this table, so only months in those three years can be chosen there.
        /// </summary>
        DataTable dtWeeksOfYear;

        #endregion

        #region 원도우 및 폼 이벤트

        public _100401_Church_Attend()
        {
            InitializeComponent();
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            #region IsLoaded 중복 발생에 대한 임시 대체용(2022.01.04)

            if (win_is_class_Initialized_Proc)
            {
                win_is_class_Initialized_Proc = false;
            }
            else{return;}

            #endregion

            _IsFireEvent = false;
            // m_Initialize_Class sets the flag back to true for its own duration and clears it in
            // its finally block, so the pickers respond once loading is done.
            m_Initialize_Class();
        }

        #endregion

        #region 사용자 정의 함수

        /// <summary>
        /// 폼 및 폼 구역 초기화. 콤보박스 설정
        /// </summary>
        private void m_Initialize_Class()
        {
            // The order matters: the grid table must exist and the week combo must have a selected
            // row before m_Proc_Attend_Select fills and stamps the rows. Any failure is only shown
            // in a message box, and the finally block always re-enables events.
            try
            {
                //씬 이벤트 실행 방지
                _IsFireEvent = true;
                //화면 컨트롤 바인딩 및 설정
                m_Init_Data_Control();
                m_Init_Control_Search();
                //출석 내역 선택
                m_Proc_Attend_Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                _IsFireEvent = false;
            }
        }
        #region Init_Control

        /// <summary>
        /// 주요 검색 리스트 그리드 컨트롤 초기화
        /// select 테이블 최대한 활용. 100%(컬럼 일치 시키기)
        /// </summary>
        private void m_Init_Data_Control()
        {
            // The helper's table supplies the column set the grid binds to. Clear keeps that
            // schema but drops its rows, so the same instance can be refilled later without
            // rebinding.
            dtlWorship = null;
            //데이터 테이블 초기화
            dtlWorship = App.dbCmdHelper.f_Attend_Simple_Worship_Check_Tbl();
            dtlWorship.Clear();
            AttendList_GridControl.ItemsSource = dtlWorship.DefaultView;

            //콤보상자 초기화
            combobox_Search_MonthNum.ItemsSource = CommUtility.fGet_Months();
            // The month and week selections are cleared here; m_Binding_WeekOfMonth sets them
            // again from the week that contains the focused date.
            combobox_Search_MonthNum.SelectedIndex = -1;
            combobox_Search_WeekNum.ItemsSource = null; //검색 주차만 Null 설정 다른조건 유지 목적
            combobox_Search_WeekNum.SelectedIndex = -1;
        }

        /// <summary>
        /// 검색 조건 컨트롤 초기화 및 데이터 바인딩
        /// </summary>
        private void m_Init_Control_Search()
        {
            // The database's current date, not the local clock, seeds the page and is stored in
            // App.appDateTimeNowInit. It is then moved forward to the next Sunday: a Wednesday
            // (DayOfWeek 3) gets 7 - 3 = 4 days added. A Sunday is skipped by the check, because 7
            // - 0 would jump a whole week.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            DateTime saveD = App.appDateTimeNowInit;
            if (saveD.DayOfWeek != DayOfWeek.Sunday)
            {
                saveD = saveD.AddDays(7 - Convert.ToInt32(saveD.DayOfWeek));
            }
            dateNavigator_AttendDay.FocusedDate = saveD;
            // The date-changed handler ignores every calendar view except Month, so the view is
            // fixed here.
            dateNavigator_AttendDay.CalendarView = DevExpress.Xpf.Editors.DateNavigator.DateNavigatorCalendarView.Month;

            // Must run after FocusedDate is set, because it reads that date.
            m_Binding_WeekOfMonth();
        }

        /// <summary>
        /// 귀속 주차정보 바인딩
        /// </summary>
        private void m_Binding_WeekOfMonth()
        {
            try
            {
                // The time of day is dropped so the inclusive comparisons with CD_WEEK_S and
                // CD_WEEK_E work on whole dates.
                DateTime DatePara = new DateTime(dateNavigator_AttendDay.FocusedDate.Year, dateNavigator_AttendDay.FocusedDate.Month, dateNavigator_AttendDay.FocusedDate.Day);
                textBlock_Acc_Date.Text = DatePara.ToString("yyyy년 MM월 dd일");

                // The selection is cleared before the items source is swapped.
                combobox_Search_WeekNum.SelectedIndex = -1;
                combobox_Search_WeekNum.ItemsSource = null;

                if (dtWeeksOfMonth != null) { dtWeeksOfMonth = null; }
                if (dtWeeksOfYear != null) { dtWeeksOfYear = null; }



                // The neighbouring years are merged in so a date near a year boundary can still be
                // matched to its week row. This also lets the month combo later filter months of
                // those years.
                DateTime BeforeD = DatePara.AddYears(-1);
                DataTable beforeY = CommUtility.fGet_Weeks_Of_Year(BeforeD.Year);
                DateTime afterD = DatePara.AddYears(1);
                DataTable afterY = CommUtility.fGet_Weeks_Of_Year(afterD.Year);
                dtWeeksOfYear = CommUtility.fGet_Weeks_Of_Year(DatePara.Year);
                dtWeeksOfYear.Merge(beforeY);
                dtWeeksOfYear.Merge(afterY);

                // Finds the week whose inclusive range contains the date and copies every row with
                // that week's CD_YEAR and CD_MONTH. The month used is the one the week is filed
                // under, which can differ from the date's calendar month. If no range matches,
                // dtWeeksOfMonth stays null, the binding below throws, and the catch shows the
                // message.
                foreach (DataRowView row in dtWeeksOfYear.DefaultView)
                {
                    string cd_year_s = row["CD_YEAR"].ToString();
                    string cd_month_s = row["CD_MONTH"].ToString();
                    DateTime stDate = (DateTime)row["CD_WEEK_S"];
                    DateTime edDate = (DateTime)row["CD_WEEK_E"];
                    if (DateTime.Compare(DatePara, stDate) >= 0 && DateTime.Compare(DatePara, edDate) <= 0)
                    {
                        dtWeeksOfMonth = dtWeeksOfYear.Select(string.Format(" CD_YEAR = {0} AND CD_MONTH = {1} ", cd_year_s, cd_month_s)).CopyToDataTable();
                        break;
                    }
                }

                combobox_Search_WeekNum.ItemsSource = dtWeeksOfMonth.DefaultView;

                int selectYear = -1;
                int selectMonth = -1;
                // Selects the matching week in the combo at index CD_MONTH_WEEK - 1, so the third
                // week of the month selects item 2. This expects the month's rows to be in
                // week-number order, starting at 1.
                foreach (DataRowView row in dtWeeksOfMonth.DefaultView)
                {
                    int cd_year = (int)row["CD_YEAR"];
                    int cd_month = (int)row["CD_MONTH"];
                    int idx = (int)row["CD_MONTH_WEEK"];
                    DateTime stDate = (DateTime)row["CD_WEEK_S"];
                    DateTime edDate = (DateTime)row["CD_WEEK_E"];
                    if (DateTime.Compare(DatePara, stDate) >= 0 && DateTime.Compare(DatePara, edDate) <= 0)
                    {
                        combobox_Search_WeekNum.SelectedIndex = idx - 1;
                        selectYear = cd_year;
                        selectMonth = cd_month;
                        break;
                    }
                }


                // The year box and month combo show the week's filed year and month. The month
                // combo index is month - 1.
                textEdit_Select_Year.Text = selectYear.ToString();
                combobox_Search_MonthNum.SelectedIndex = selectMonth - 1;


            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 초기화에 실패하였습니다. \n 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion


        #region Proc_Process
        /// <summary>
        /// 예배별 체크데이터 가져오기
        /// 신규데이터 자동 생성 매핑
        /// </summary>
        private void m_Proc_Attend_Select()
        {
            try
            {
                // Casting DayOfWeek gives 0 for Sunday through 6 for Saturday. The helper receives
                // both this value and the date itself.
                DateTime dtSelDate = dateNavigator_AttendDay.FocusedDate;
                int SelDayID = Convert.ToInt32(dtSelDate.DayOfWeek); //일요일 0.... 토요일 6

                DataRowView row = combobox_Search_WeekNum.SelectedItem as DataRowView;

                dtlWorship.Clear();

                dtlWorship.Clear();
                // Refills the same bound table in place with the worship rows for the date, so the
                // grid refreshes without rebinding.
                App.dbCmdHelper.f_Attend_Simple_Worship_Chk_Select(dtlWorship, null, true, dtSelDate, SelDayID);

                // Rows without CWC_UID have no stored record yet. They are stamped with the date,
                // the selected week's year, week, month and week-of-month, and the day, with
                // CWC_TT and CWC_CHK at 0, so that a later update has these fields. If no week is
                // selected, these rows stay as returned.
                if (row != null)
                {
                    foreach (DataRow drBnd in dtlWorship.Rows)
                    {
                        if (drBnd["CWC_UID"] == null || drBnd["CWC_UID"] == DBNull.Value)
                        {
                            drBnd["CWC_DATE"] = dtSelDate;
                            drBnd["CWC_DATE"] = dtSelDate;
                            drBnd["CWC_YEAR"] = row["CD_YEAR"];
                            drBnd["CWC_WEEK"] = row["CD_WEEK"];
                            drBnd["CWC_M"] = row["CD_MONTH"];
                            drBnd["CWC_W"] = row["CD_MONTH_WEEK"];
                            drBnd["CWC_D"] = dtSelDate.Day;
                            drBnd["CWC_TT"] = 0;
                            drBnd["CWC_CHK"] = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("출석내역 불러오기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Returns the helper's result. An exception is shown and reported as false, and the cell
        /// handler then cancels the row edit.
        /// </summary>
        private bool m_Proc_Attend_Update(DataRow updateRow)
        {
            bool sucFlag = true;
            try
            {
                sucFlag = App.dbCmdHelper.f_Attend_Simple_Worship_Chk_Update(updateRow);
            }
            catch (Exception ex)
            {
                MessageBox.Show("출석적용에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                sucFlag = false;
            }
            return sucFlag;
        }
        #endregion
        #endregion
        #region VIEW TABLE CONTROL
        /// <summary>
        /// 예배 출석 인원 수 입력 데이터 유효성 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttendList_TreeView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            // Only the attendee count column is checked, and it allows 0 through 900000 inclusive.
            // "900001" fails the first test and "-5" the second. Text such as "abc", or a null
            // value, makes Parse or ToString throw, and the catch marks the cell as not a number.
            if (e.Column.Name == "AmountColumn") //참석인원수 유효성 체크
            {
                try
                {
                    int intCheck = int.Parse(e.Value.ToString());
                    if (intCheck > 900000)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "900,000 이하로 입력하세요.";
                        e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                    }
                    if (intCheck < 0)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "음수는 입력하실수 없습니다. 0이상 입력하세요.";
                        e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                    }

                }
                catch
                {
                    e.IsValid = false;
                    e.ErrorContent = "숫자를 입력하세요.";
                    e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                }
            }
        }

        /// <summary>
        /// 예배 출석 데이터 수정 자동 저장(IUD)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttendList_TreeView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Each committed cell change saves the whole row at once. The page is disabled and the
            // loading indicator is shown until the call returns.
            DataRowView selectRow = (DataRowView)e.Row;
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                if (m_Proc_Attend_Update(selectRow.Row) == false)
                {
                    AttendList_TreeView.CancelRowEdit();
                    MessageBox.Show("출석 데이터 적용에 실패하였씁니다. 새로고침 후 다시 시도하여 주세요.", "", MessageBoxButton.OK,
                    MessageBoxImage.Error);
                }
                // Runs whether the update succeeded or not, so every row is marked unchanged after
                // each save attempt.
                dtlWorship.AcceptChanges();
            }
            catch (Exception ex)
            {
                AttendList_TreeView.CancelRowEdit();
                MessageBox.Show("출석 데이터 적용에 실패하였씁니다. 새로고침 후 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                AttendList_TreeView.Focus();
                // Focus returns to the grid and moves to the next row, so counts can be entered
                // one row after another.
                AttendList_GridControl.View.MoveNextRow();
            }

  
        }
        #endregion


        #region Control Event

        /// <summary>
        /// 달력 선택 시 해당 주차 조회. 갱신
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateNavigator_AttendDay_SelectedDatesChanged(object sender, EventArgs e)
        {
            // Returns during programmatic changes and in any calendar view other than Month.
            if (_IsFireEvent == true) { return; }
            if (dateNavigator_AttendDay.CalendarView != DevExpress.Xpf.Editors.DateNavigator.DateNavigatorCalendarView.Month)
            {
                return;
            }

            // A date that is not a Sunday is moved forward to the next Sunday in a deferred call,
            // and this handler then returns. A Tuesday (2) gets 5 days added. Setting FocusedDate
            // in that call is expected to bring the flow back here with a Sunday.
            DateTime setDate = dateNavigator_AttendDay.FocusedDate;
            if (setDate.DayOfWeek != DayOfWeek.Sunday)
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new System.Action(() =>
                    {
                        setDate = setDate.AddDays(7 - Convert.ToInt32(setDate.DayOfWeek));
                        dateNavigator_AttendDay.FocusedDate = setDate;
                    }));
                return;
            }

            // The reload is queued on the dispatcher. Events stay off while the pickers are
            // rebound, so the combo changes made there do not start further reloads.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                new System.Action(() => //버튼 컨트롤 마다 비동기식 프로시저 호출 시 로딩바 표시 후 [Action에 대한 모든 처리 후에 로딩바 닫기 처리(이벤트 전역도 완료 후 끄기)]
                {
                    this.IsEnabled = false;
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    try
                    {
                        _IsFireEvent = true;
                        m_Binding_WeekOfMonth();
                        m_Proc_Attend_Select();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("출석 일자 정보 불러오기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK,
                            MessageBoxImage.Error);
                    }
                    finally
                    {
                        _IsFireEvent = false;
                        CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                        this.IsEnabled = true;
                    }
                }));
        }

        private void button_DateSelect_Today_Click(object sender, RoutedEventArgs e)
        {
            if (_IsFireEvent == true) { return; }
            // Uses the local clock, not the database date used when the page loads.
            dateNavigator_AttendDay.FocusedDate = DateTime.Now;
        }

        private void textEdit_Select_Year_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (_IsFireEvent == true) { return; }
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Enter runs the same year check with null arguments; the check then reads the
                // typed text from EditText.
                textEdit_Select_Year_Validate(textEdit_Select_Year, null);
            }
        }
        private void textEdit_Select_Year_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (_IsFireEvent == true) { return; }

            String TextValidateContent = "";
            // The text comes from the event value when present, or from EditText when called from
            // KeyDown. If an event is given but its value is null, the text stays empty and the
            // empty-year error is shown.
            if ((e != null) && (e.Value != null) && (e.Value != DBNull.Value))
            {
                TextValidateContent = e.Value.ToString().Trim();
            }
            else if (e == null)
            {
                TextValidateContent = textEdit_Select_Year.EditText.Trim();
            }

            if (string.IsNullOrEmpty(TextValidateContent))
            {
                if (e != null)
                {
                    e.IsValid = false;
                    e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                    e.ErrorContent = "조회하실 년도를 입력하세요.";
                }

                MessageBox.Show("조회하실 년도를 입력하세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            int inputYear = 1800;
            // Years are accepted from 1800 through 2999 inclusive. The same range message is used
            // for text that is not a number.
            if (!Int32.TryParse(TextValidateContent, out inputYear) || inputYear < 1800 || inputYear > 2999)
            {
                if (e != null)
                {
                    e.IsValid = false;
                    e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                    e.ErrorContent = "올바른 년도를 입력하세요. (1800년 ~ 2999년도).";
                }

                MessageBox.Show("올바른 년도를 입력하세요. (1800년 ~ 2999년도)", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;

            }

            // The month comes from the combo, so index 2 gives CD_MONTH = 3. With no month
            // selected the index is -1, nothing matches, and nothing changes.
            int selectMonth = combobox_Search_MonthNum.SelectedIndex + 1;
            DataRow[] drs = CommUtility.fGet_Weeks_Of_Month(inputYear).Select(string.Format(" CD_MONTH = {0} AND CD_WEEK = 1", selectMonth.ToString()));

            if (drs.Count() > 0)
            {
                DateTime enteredDate = new DateTime(dateNavigator_AttendDay.FocusedDate.Year, dateNavigator_AttendDay.FocusedDate.Month, dateNavigator_AttendDay.FocusedDate.Day);
                // The end date of the first week of the chosen month in the typed year becomes the
                // new focused date.
                DateTime changeDate = (DateTime)drs[0]["CD_WEEK_E"];

                //같은 주간 버튼을 클릭하도록 수정
                if (DateTime.Compare(changeDate, enteredDate) == 0)
                {
                    button_Search_Click(null, null); //선택 시 다시 한번 조회.
                    return;
                }

                dateNavigator_AttendDay.FocusedDate = changeDate;
            }
        }
        private void combobox_Search_MonthNum_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (_IsFireEvent == true) { return; }
            if (string.IsNullOrWhiteSpace(textEdit_Select_Year.Text))
            {
                MessageBox.Show("조회하실 년도를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                _IsFireEvent = true;

                string CD_YEAR = textEdit_Select_Year.Text.Trim();
                string selectMonthNum = ((combobox_Search_MonthNum.SelectedIndex + 1)).ToString();

                // The current week position is kept so the same week number is selected in the new
                // month when it exists.
                int changeIdx = combobox_Search_WeekNum.SelectedIndex;

                combobox_Search_WeekNum.SelectedIndex = -1;
                combobox_Search_WeekNum.ItemsSource = null;
                // Filters the three-year table with the typed year. A year outside it matches no
                // rows, CopyToDataTable then throws InvalidOperationException, and the catch shows
                // the error.
                dtWeeksOfMonth = dtWeeksOfYear.Select(string.Format(" CD_YEAR = {0} AND CD_MONTH = {1} ", CD_YEAR, selectMonthNum)).CopyToDataTable();
                combobox_Search_WeekNum.ItemsSource = dtWeeksOfMonth.DefaultView;

                //주 선택 상자의 수보다 현재 선택한 주 인 경우 0으로 플튼
                if (combobox_Search_WeekNum.Items.Count <= changeIdx || changeIdx < 0)
                {
                    combobox_Search_WeekNum.SelectedIndex = 0;
                }
                else
                {
                    combobox_Search_WeekNum.SelectedIndex = changeIdx;
                }

                // Events are turned back on before the date is set, so the date-changed handler
                // reloads the week's data.
                _IsFireEvent = false;

                DataRowView rowValue = combobox_Search_WeekNum.SelectedItem as DataRowView;
                if (rowValue != null)
                {
                    dateNavigator_AttendDay.FocusedDate = (DateTime)rowValue["CD_WEEK_E"];
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("[E] 오류가 발생하였습니다. \n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                _IsFireEvent = false;
            }
        }

        /// <summary>
        /// Picking a week moves the calendar to that week's CD_WEEK_E date; the date-changed
        /// handler then reloads.
        /// </summary>
        private void combobox_Search_WeekNum_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (_IsFireEvent == true) { return; }
            DataRowView rowValue = combobox_Search_WeekNum.SelectedItem as DataRowView;
            if (rowValue != null)
            {
                dateNavigator_AttendDay.FocusedDate = (DateTime)rowValue["CD_WEEK_E"];
            }
        }

        /// <summary>
        /// Reloads only the attendance rows for the current date and leaves the pickers unchanged.
        /// The work is queued so it runs after the current event finishes.
        /// </summary>
        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            //조회 버튼 바인딩
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new System.Action(() => //버튼 컨트롤 마다 비동기식 프로시저 호출 시 로딩바 표시 후 [Action에 대한 모든 처리 후에 로딩바 닫기 처리(이벤트 전역도 완료 후 끄기)]
                        {
                            this.IsEnabled = false;
                            CommUtility.fGetMainFrameWindow().m_LoadingShow();
                            try
                            {
                                m_Proc_Attend_Select();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("출석 일자 정보 불러오기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK,
                                    MessageBoxImage.Error);
                            }
                            finally
                            {
                                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                                this.IsEnabled = true;
                            }
                        }));
        }

        private void button_show_setup_worship_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The setup window is modal, and the grid is not reloaded when it closes.
                _150406_Win_Worship_Setup_Account wpopup = new _150406_Win_Worship_Setup_Account();
                wpopup.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("[오류] " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes this page through the main window using the OpenChurchAttend key.
            CommUtility.fGetMainFrameWindow().fCloseLayoutContent(OpenLayoutContent.OpenChurchAttend);
        }
        #endregion

        #region Control_Bottom
        /// <summary>
        /// 화면 닫기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes the page through CommUtility.fCloseDxPage with the same OpenChurchAttend key.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenChurchAttend);
        }
        /// <summary>
        /// 리프레시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The page is disabled, the loading indicator is shown, and full initialization
                // runs again. m_Initialize_Class catches and shows its own errors.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                _IsFireEvent = false;
                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _IsFireEvent = false;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }

        }
        #endregion

        #region F5 리프레시

        private void userControl_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F5)
            {
                // F5 is marked handled so it goes no further, and the refresh is queued on the
                // dispatcher.
                e.Handled = true;
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Action(() =>
                {
                    button_c_reflash_Click(null, null);
                }));
            }
        }

        #endregion

        private void button_Print_Click(object sender, RoutedEventArgs e)
        {

            MessageBox.Show("준비중입니다.(인쇄)");
        }


        #region 엑셀 다운로드
        /// <summary>
        /// 엑셀 다운로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog ExcelDialog = new Microsoft.Win32.SaveFileDialog();
            ExcelDialog.FileName = "출석정보_" + DateTime.Now.ToString("yyy-MM-dd hhmm");
            ExcelDialog.DefaultExt = ".xls"; // Default file extension

            bool? result = ExcelDialog.ShowDialog();
            string strExcelFileName = "";
            // If the dialog is cancelled the name stays empty and the method returns.
            if (result == true)
            {
                strExcelFileName = ExcelDialog.FileName;
            }

            if (string.IsNullOrWhiteSpace(strExcelFileName)) { return; }
            DevExpress.Xpf.Grid.TableView view = AttendList_TreeView;
            // Exports the grid's table view, with cell values written as text.
            view.ExportToXls(strExcelFileName, new DevExpress.XtraPrinting.XlsExportOptions() { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text });


        }
        #endregion


    }
}
