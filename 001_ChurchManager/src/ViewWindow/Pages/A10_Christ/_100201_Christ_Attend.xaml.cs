/*
 * Runs a page for taking worship attendance. The user picks a date in either the date editor or
 * the calendar navigator, and the two are kept in step. The worships for that date load into a
 * list, and choosing one loads the members' attendance rows into the grid, filtered by a name and
 * optionally by an organisation department for the date's year. Ticking the attend column fills a
 * row with the selected worship, date and attend type. Saving writes every row that is not locked
 * as WAU03, rebuilds the monthly and per-date statistics, and then reloads the list. The worship
 * and attendance tables stay the same instances for the page's life, because the list and grid are
 * bound to their DefaultViews, and _IsFireEvent stops the date controls from reacting to changes
 * the code makes itself.
 */
using ChurchManager.Library;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// AttendancePage : 출석관리 유저 컨트롤
    /// </summary>
    public partial class AttendancePage : UserControl
    {
        // <Member DataTable>
        private bool win_is_class_Initialized_Proc = true; // 로딩중에 자동 업데이트 되지 않도록 조정함.
        /// <summary>
        /// While this is true the date editor and navigator handlers return at once. It is raised
        /// around every programmatic date change, so setting one control does not make the other
        /// reload the page.
        /// </summary>
        private bool _IsFireEvent = true;
        /// <summary>
        /// Holds the code tables filled by mChristCode_Fill. The org tables below take only their
        /// column layout from it.
        /// </summary>
        private DsUCMS dsUcms;
        /// <summary>
        /// Bound to listBox_Worship through its DefaultView. Later fills must go into this same
        /// instance, or the list stops showing them.
        /// </summary>
        private DataTable dtlWorship;
        /// <summary>
        /// Bound to AttendList_GridControl through its DefaultView. The same instance is cleared
        /// and refilled on every search, and saving walks its Rows.
        /// </summary>
        private DataTable dtlAttend;
        private DataTable dtOrgType;
        /// <summary>
        /// Has one row for each organisation type and year that has department codes.
        /// Data_GridTree_init filters it to decide whether departments can be loaded at all.
        /// </summary>
        private DataTable dtOrgYearInfo;
        /// <summary>
        /// Department codes for the selected org type and year. These are the items of
        /// lookup_OrgDepart.
        /// </summary>
        private DataTable dtOrgDepart;
        /// <summary>
        /// The year that departments were last loaded for. The date handlers compare the editor's
        /// year with it and reload departments only when the year differs.
        /// </summary>
        private int set_OrgYear = 1800;
        // </Member DataTable>        

        #region //..Form Load
        public AttendancePage()
        {
            // The first three digits of App.ThisVersion decide whether the attend-type group and
            // the check-type column appear. For example, 30112 gives "301" and shows them, while
            // 20112 gives "201" and hides them. A value with fewer than three digits makes
            // Substring throw here.
            InitializeComponent();

            int verNumber = (int)App.ThisVersion;
            string verNumberStr = verNumber.ToString().Substring(0, 3);
            if (verNumberStr == "300" || verNumberStr == "301" || verNumberStr == "309")
            {
                // Copies the page's own current Visibility instead of a fixed Visible value.
                this.grid_attend_type_group.Visibility = this.Visibility;
                this.grdColumn_CheckType.Visible = true;
            }
            else
            {
                this.grid_attend_type_group.Visibility = System.Windows.Visibility.Collapsed;
                this.grdColumn_CheckType.Visible = false;
            }
        }

        /// <summary>
        /// Loaded can fire again when the control is re-attached to the visual tree. The one-time
        /// flag makes the full initialisation run on the first Loaded only.
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (win_is_class_Initialized_Proc) { win_is_class_Initialized_Proc = false; }
            else { return; }
            // Init work sets _IsFireEvent back to true while it runs and false when done.
            // Resetting it here leaves the date handlers active for the user once loading ends.
            _IsFireEvent = false;

            m_Initialize_Class();
        }

        /// <summary>
        /// 권한에 따른 그리드 정보, 실행정보 설정
        /// </summary>
        private void m_Initialize_Class()
        {
            try
            {
                // Keeps the date handlers quiet while the init methods set the editor's date and
                // reload data themselves.
                _IsFireEvent = true;
                m_Init_Data_Control(); //..컨트롤의 데이터 초기화
                m_Init_Control_Search(); //..컨트롤 초기화
                m_Init_Control_Input(); //..컨트롤 초기화
                // Loads the worships for the editor's date and empties the attendance grid, so the
                // page opens with no member rows until a worship is chosen.
                grid_init_WeekDay();
            }
            catch (Exception Err)
            {
                MessageBox.Show("초기화중 오류가 발생하였습니다." + Err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                // A failure skips the calendar workday setup and the automatic choice of the first
                // worship below, but the finally block still re-arms the date handlers.
                return;
            }
            finally
            {
                _IsFireEvent = false;
            }

            //
            // 달력에 주일표시 하기
            //
            this.dateNavigator_AttendDay.Workdays.Add(DayOfWeek.Monday);
            // Only Monday to Friday are added to Workdays, so Saturday and Sunday stay outside the
            // workday set the navigator draws from.
            this.dateNavigator_AttendDay.Workdays.Add(DayOfWeek.Tuesday);
            this.dateNavigator_AttendDay.Workdays.Add(DayOfWeek.Wednesday);
            this.dateNavigator_AttendDay.Workdays.Add(DayOfWeek.Thursday);
            this.dateNavigator_AttendDay.Workdays.Add(DayOfWeek.Friday);

            // When the date has worships, the first one is chosen and its handler is called
            // directly with null arguments. That loads its attendance and fills the header labels,
            // unless CommUtility reports an init process in progress.
            if (dtlWorship.Rows.Count > 0)
            {
                this.listBox_Worship.SelectedIndex = 0;
                this.rbt_worship_Checked(null, null);
            }
        }


        /// <summary>
        /// 필요 데이터 모델, 테이블 초기화
        /// </summary>
        private void m_Init_Data_Control()
        {

            // A new data set is created on each initialisation, including each refresh. It is
            // filled once here, and cleared and filled again inside the try block below.
            dsUcms = new DsUCMS();
            App.dbCmdHelper.mChristCode_Fill(dsUcms);
            // Stores the date from get_ToDay in App.appDateTimeNowInit; the search and input setup
            // reads it again before placing it in the date editor.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            DataTable dtChristCode = dsUcms.Tables["CHRIST_CODE"];
            DataTable dtChristCodeDefine = dsUcms.Tables["CHRIST_CODE_DEFINE"];
            // Clone copies only the column layout, so these three tables start empty with the same
            // schema as their source tables.
            this.dtOrgType = dsUcms.Tables["CHRIST_CODE"].Clone();
            this.dtOrgType.Clear();
            this.dtOrgYearInfo = dsUcms.Tables["ORG_YEAR"].Clone();
            this.dtOrgYearInfo.Clear();
            this.dtOrgDepart = dsUcms.Tables["ORG_DEPART"].Clone();
            this.dtOrgDepart.Clear();


            this.dtlWorship = null;
            // fWorship_Sys_Tbl supplies the table's schema. It is cleared so the list starts empty
            // and is then bound once; fills for later dates go into this instance.
            this.dtlWorship = App.dbCmdHelper.fWorship_Sys_Tbl();
            this.dtlWorship.Clear();
            this.listBox_Worship.ItemsSource = dtlWorship.DefaultView;

            this.dtlAttend = null;
            // Same pattern as the worship table: fWorship_Attend_Select later fills this instance,
            // and the grid shows it through the binding made here.
            this.dtlAttend = App.dbCmdHelper.fWorship_AttendHistory_Tbl();
            this.dtlAttend.Clear();
            this.AttendList_GridControl.ItemsSource = this.dtlAttend.DefaultView;

            try
            {
                // The code tables are emptied before the second fill, so the rows are not added
                // twice to the ones loaded at the top.
                dtChristCode.Clear();
                dtChristCodeDefine.Clear();
                App.dbCmdHelper.mChristCode_Fill(dsUcms);
                App.dbCmdHelper.mChristCode_Select(dtOrgType
                    , false
                    , null
                    , null
                    , 1716 // 1716 : 소속조직항목의 대분류값
                    , null
                    , null
                    , null);

                // Org Year Info 설정
                App.dbCmdHelper.mCodeYearInfoYear_Select(this.dtOrgYearInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 초기화에 실패하였습니다. \n 다시 시도하여 주세요 \n" + ex.Message
                    , "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                // Returning here leaves the org type combobox unbound and skips loading
                // departments, so department filtering is unavailable until a refresh succeeds.
                return;
            }

            this.combobox_Search_OrgType.ItemsSource = this.dtOrgType.DefaultView;
            // Data_GridTree_init needs a selected org type, so the first type is chosen before it
            // is called.
            this.combobox_Search_OrgType.SelectedIndex = 0;
            this.lookup_OrgDepart.ItemsSource = this.dtOrgDepart.DefaultView;





            // 그리드 탑 뷰
            Data_GridTree_init();
        }


        /// <summary>
        /// 기본 설정 컨트롤 셋팅
        /// </summary>
        private void m_Init_Control_Search()
        {
            // Asks for today's date again through get_ToDay and shows it in the editor. The
            // worship selection is reset to -1 so no old worship stays selected across a refresh.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            this.dateEdit_CAH_ACCEPT_DATE.EditValue = App.appDateTimeNowInit;
            this.listBox_Worship.SelectedIndex = -1;
            this.textEdit_ChristSearch_Filter.Text = "";
        }

        /// <summary>
        /// 출석입력컨트롤 셋팅
        /// </summary>
        private void m_Init_Control_Input()
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            this.dateEdit_CAH_ACCEPT_DATE.EditValue = App.appDateTimeNowInit;
            this.listBox_Worship.SelectedIndex = -1;
            // Starts with the off-site type chosen, so the attend-type check in
            // mUser_Attend_Value_Check_Valide passes without the user touching the radio buttons.
            this.radioButton_AttendType_off.IsChecked = true;
            this.radioButton_AttendType_on.IsChecked = false;
        }
        #endregion

        #region //..Function define

        /// <summary>
        /// 그리드 트리 만들기
        /// </summary>
        private void Data_GridTree_init()
        {
            //..값이 바뀌면 그리도 트리를 초기화 함.
            this.dtOrgDepart.Clear();
            // set_OrgYear is assigned before the range check, so it holds the editor's year even
            // when the check fails. The date handlers compare against that value.
            set_OrgYear = this.dateEdit_CAH_ACCEPT_DATE.DateTime.Year;
            // Accepts 1800 to 3000 inclusive. Any other year shows a message and leaves the
            // department table empty, because it was cleared above.
            if (set_OrgYear < 1800 || set_OrgYear > 3000)
            {
                MessageBox.Show("올바른 조회 년도를 선택하여 주세요."
                    , ""
                    , MessageBoxButton.OK
                    , MessageBoxImage.Asterisk,
                    MessageBoxResult.OK); 
                return;
            }
            // 조직분류 선택 : ex) In : 위임, OUT : 교단
            System.Data.DataRowView selRowView = (System.Data.DataRowView)this.combobox_Search_OrgType.SelectedItem;
            // Without a selected org type there is no CD_VALUE to filter by, so loading stops and
            // the department table stays empty.
            if (selRowView == null)
            {
                MessageBox.Show("조직분류를 선택하여 주세요."
                    , ""
                    , MessageBoxButton.OK
                    , MessageBoxImage.Asterisk,
                    MessageBoxResult.OK); 
                return;
            }

            // Keeps only the year-info rows that match both the year and the type. For example, a
            // year of 2024 and a type value of IN give the filter OY_YEAR=2024 AND OY_TYPE='IN'.
            this.dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' "
                                                                    , set_OrgYear.ToString()
                                                                    , selRowView["CD_VALUE"].ToString());
            // No matching year-info row means no department codes exist for that type and year.
            // The method returns quietly, and the lookup stays empty.
            if (this.dtOrgYearInfo.DefaultView.Count == 0) { return; }

            string orgType = selRowView["CD_VALUE"].ToString();
            // Department codes for each type and year are read from a database name that
            // mOrg_Get_DbName resolves, so a different year or type can read from a different
            // source.
            string dbName = App.dbCmdHelper.mOrg_Get_DbName(orgType.ToString(), set_OrgYear.ToString()); // DB 처리
            try
            {
                App.dbCmdHelper.mCodeYear_Select(dbName, this.dtOrgDepart, null, null, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message
                    , "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Clears the chosen department, so a code from the previous year or type is not used
            // to filter the next search.
            this.lookup_OrgDepart.EditValue = null;
        }

        /// <summary>
        /// Fills the worship list for the given date through a search key limited to used worships,
        /// with paging off and the range set by SetDateToWeek. It returns false after showing a
        /// warning when the query throws.
        /// </summary>
        private bool mUser_Worship_Select(DateTime arg_time)
        {
            fWorship_Sys_Search searchKey = new fWorship_Sys_Search();
            searchKey.page_IsPageing = false;
            searchKey.f_cws_date = arg_time;
            searchKey.cws_used = true;
            searchKey.SetDateToWeek();
            try
            {
                // Writes into the bound dtlWorship instance, so listBox_Worship shows the new
                // worships without being rebound.
                App.dbCmdHelper.fWorship_Sys_Select(this.dtlWorship, null, true, searchKey);
            }
            catch (Exception ex)
            {
                MessageBox.Show("예배정보 검색에 실패하였습니다. \n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 교인출석 정보 셀렉트
        /// </summary>
        private void mUser_Attend_Select()
        {
            try
            {
                // Disables the page and shows the main window's loading overlay for the length of
                // the search. The finally block undoes both even when the detail search fails.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // The detail search reports validation and query failures itself and returns
                // false; that result is not used here.
                mUser_Attend_Detail_Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show("에러가 발생하였습니다. 새로고침후 다시 시도하여 주세요\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 출석유형체크
        /// </summary>
        /// <returns></returns>
        private bool mUser_Attend_Value_Check_Valide()
        {
            DateTime AttendDateTime = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
            // A worship has to be chosen first, because the search, check and save paths all read
            // CWS_SEQ or CWS_NAME from the selected list row.
            if (this.listBox_Worship.SelectedItem == null || this.listBox_Worship.SelectedIndex < 0)
            {
                MessageBox.Show("먼저 출석일자와 예배를\n선택하여 주세요."
                               , "", MessageBoxButton.OK, MessageBoxImage.Error);

                // Focus and the date popup are queued on the dispatcher, so they run after the
                // message box has closed rather than while it is still open.
                this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    this.dateEdit_CAH_ACCEPT_DATE.Focus();
                    this.dateEdit_CAH_ACCEPT_DATE.ShowPopup();
                }), System.Windows.Threading.DispatcherPriority.Normal);

                return false;
            }



            //..출석유형 체크
            if (this.radioButton_AttendType_off.IsChecked != true
                && this.radioButton_AttendType_on.IsChecked != true)
            {
                MessageBox.Show("출석유형을 선택하여 주세요.", ""
                                , MessageBoxButton.OK
                                , MessageBoxImage.Error);
                this.radioButton_AttendType_on.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 교인출석 정보 셀렉트
        /// </summary>
        private bool mUser_Attend_Detail_Select()
        {
            if (mUser_Attend_Value_Check_Valide() == false)
            {
                return false;
            }

            // Searches by three keys: the date, the worship's CWS_SEQ, and the filter text, from
            // which apostrophes are removed.
            DateTime AttendDateTime = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
            System.Data.DataRowView selWs = this.listBox_Worship.SelectedItem as System.Data.DataRowView;
            int? cws_seq = -1;
            // as int? gives null when CWS_SEQ is not a boxed int. The (int) cast inside the try
            // block below would then throw, and the catch block shows the failure message.
            cws_seq = selWs["CWS_SEQ"] as int?;
            string searchText = "";
            searchText = textEdit_ChristSearch_Filter.Text.Trim().Replace("'", "");
            ChristListSearchKey orgSearchInfo = new ChristListSearchKey();
            // The department filter is added only when a department is selected. Otherwise the
            // search key keeps its defaults and no department filtering is asked for.
            if (this.lookup_OrgDepart.SelectedIndex >= 0)
            {
                System.Data.DataRowView selOrgRow = (System.Data.DataRowView)this.combobox_Search_OrgType.SelectedItem;
                System.Data.DataRowView orgDepartRow = (System.Data.DataRowView)this.lookup_OrgDepart.SelectedItem;
                string orgType = selOrgRow["CD_VALUE"].ToString();
                string orgCode = orgDepartRow["CD_CODE"].ToString();
                orgSearchInfo.is_OrgDepart_Search = true;
                orgSearchInfo.str_OrgType = orgType;
                // The year is set_OrgYear, the year the department list was loaded for, rather
                // than being read again from the date editor.
                orgSearchInfo.str_OrgYear = set_OrgYear.ToString();
                orgSearchInfo.str_OrgCode = orgCode;
            }

            try
            {
                // The rows are cleared before the fill, so a new search replaces the old rows in
                // the bound table rather than adding to them.
                this.dtlAttend.Clear();
                App.dbCmdHelper.fWorship_Attend_Select(this.dtlAttend
                                                   , null
                                                   , true
                                                   , AttendDateTime
                                                   , (int)cws_seq
                                                   , null // isAmSet
                                                   , null
                                                   , searchText //..검색 Text
                                                   , null
                                                   , null
                                                   , null
                                                   , orgSearchInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("출석정보 검색에 실패하였습니다. \n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // as bool? gives null for DBNull, so DBNull and false both become false. Each of the
            // eight check columns then holds a real bool for the grid's checkboxes.
            foreach (DataRowView drViewItem in this.dtlAttend.DefaultView)
            {
                System.Data.DataRow currDr = drViewItem.Row;

                if ((currDr["CAH_CHK_ATTEND_7"] as bool?) != true) { currDr["CAH_CHK_ATTEND_7"] = false; }
                if ((currDr["CAH_CHK_ATTEND_0"] as bool?) != true) { currDr["CAH_CHK_ATTEND_0"] = false; }
                if ((currDr["CAH_CHK_ATTEND_1"] as bool?) != true) { currDr["CAH_CHK_ATTEND_1"] = false; }
                if ((currDr["CAH_CHK_ATTEND_2"] as bool?) != true) { currDr["CAH_CHK_ATTEND_2"] = false; }
                if ((currDr["CAH_CHK_ATTEND_3"] as bool?) != true) { currDr["CAH_CHK_ATTEND_3"] = false; }
                if ((currDr["CAH_CHK_ATTEND_4"] as bool?) != true) { currDr["CAH_CHK_ATTEND_4"] = false; }
                if ((currDr["CAH_CHK_ATTEND_5"] as bool?) != true) { currDr["CAH_CHK_ATTEND_5"] = false; }
                if ((currDr["CAH_CHK_ATTEND_6"] as bool?) != true) { currDr["CAH_CHK_ATTEND_6"] = false; }

                // An empty CAH_LV_SEQ marks a row that has no stored attendance. Its check and
                // acceptance fields are blanked, and the save path uses the same test to choose
                // between the REG and MOD admin fields.
                if (string.IsNullOrWhiteSpace(currDr["CAH_LV_SEQ"].ToString()))
                {
                    currDr["CAH_CHECK_TYPE_TXT"] = "";
                    currDr["CAH_CHECK_USER_TXT"] = "";
                    currDr["CAH_CHECK_TYPE"] = DBNull.Value;
                    currDr["CAH_CHECK_USER"] = DBNull.Value;
                    currDr["CAH_WORWHIP_TYPE"] = DBNull.Value;
                    currDr["CAH_WORWHIP_TYPE_NAME"] = DBNull.Value;
                    currDr["CAH_ACCEPT_DATE"] = DBNull.Value;
                    currDr["CAH_ACCEPT_YEAR"] = DBNull.Value;
                    currDr["CAH_ACCEPT_MONTH"] = DBNull.Value;
                    currDr["CAH_ACCEPT_DAY"] = DBNull.Value;
                    currDr["CAH_ACCEPT_WEEKDAY"] = DBNull.Value;
                }

            }

            if (this.dtlAttend != null)
            {
                // With this format 1234 shows as 1,234, while a count of 0 produces an empty
                // string rather than "0".
                this.textBlock_Search_List_Cnt.Text = this.dtlAttend.Rows.Count.ToString("#,###");
            }
            else
            {
                this.textBlock_Search_List_Cnt.Text = "0";
            }

            //
            // Refresh Dashboard
            mUser_Summary_Select();

            return true;
        }


        /// <summary>
        /// 출석현황 통계테이블 출석인원/출석율 업데이트
        /// </summary>
        private void mUser_lv1_AttendMonth_Update()
        {
            // Works in two stages, each with its own loading overlay and error message. A failure
            // in the yearly monthly build does not stop the per-date count below.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                // Rebuilds the monthly statistics for the editor's year and the selected worship.
                // When no worship is selected, this stage does nothing.
                short AcceptYear = short.Parse(this.dateEdit_CAH_ACCEPT_DATE.DateTime.Year.ToString());
                DataRowView workSelRow = (this.listBox_Worship.SelectedItem as DataRowView);
                if (workSelRow != null)
                {
                    int worshipType = int.Parse(workSelRow["CWS_SEQ"].ToString());
                    App.dbCmdHelper.fAttend_StaticDataTo_Month_Create(AcceptYear, worshipType);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("출석현황 적용중 오류가 발생하였습니다.\n\n" + ex.Message
                    , "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }

            // 예배일자별 총원, 출석수, 출석률 계산
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                DateTime arg_date = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
                // The indexer runs on the result of as. With no worship selected it throws, and
                // the catch block below turns that into the error message.
                string sel_ws_seq = (this.listBox_Worship.SelectedItem as DataRowView)["CWS_SEQ"].ToString();

                int argCntAll = 0;
                int argCntAttAll = 0;
                int argCntAttOn = 0;
                int argCntAttOff = 0;
                // Every rate uses the whole membership as the denominator, so the attendance is
                // counted over every member's stored row for the date and worship, not over the
                // list on screen, which a name or department filter may narrow.
                argCntAll = App.dbCmdHelper.mChrist_Get_AllMember();
                // A fresh clone gives an empty table with the grid's schema, so the full count
                // does not disturb the rows on screen.
                DataTable dtAllAttend = this.dtlAttend.Clone();
                App.dbCmdHelper.fWorship_Attend_Select(dtAllAttend, null, true, arg_date, int.Parse(sel_ws_seq), null, null, "", null, null, null, null);

                foreach (DataRow dr in dtAllAttend.Rows)
                {
                    // Only rows marked as attended count toward the total. C02001 adds to the on
                    // counter and C02002 to the off counter, and rows with any other type count
                    // only toward the total.
                    if ((bool)dr["CAH_CHK_ATTEND_7"])
                    {
                        argCntAttAll += 1;
                        if (dr["CAH_CHECK_TYPE"].ToString() == "C02001") { argCntAttOn += 1; }
                        if (dr["CAH_CHECK_TYPE"].ToString() == "C02002") { argCntAttOff += 1; }
                    }
                }

                int ARG_RATE_ALL = 0;
                int ARG_RATE_ON = 0;
                int ARG_RATE_OFF = 0;
                // The overall rate is rounded, and the on and off rates are cut down to whole
                // numbers. For example, 45 of 120 gives 37.5, which rounds to 38, while 7 of 120
                // gives 5.83, which becomes 5. The count guards prevent division by zero when
                // there are no members.
                if (argCntAttAll > 0 && argCntAll > 0) { ARG_RATE_ALL = System.Convert.ToInt32((argCntAttAll / (double)argCntAll) * 100); }
                if (argCntAttOn > 0 && argCntAll > 0) { ARG_RATE_ON = System.Convert.ToInt32((int)((argCntAttOn / (double)argCntAll) * 100)); }
                if (argCntAttOff > 0 && argCntAll > 0) { ARG_RATE_OFF = System.Convert.ToInt32((int)((argCntAttOff / (double)argCntAll) * 100)); }

                if (!string.IsNullOrEmpty(sel_ws_seq))
                {
                    // First stores the date's counts and rates, then rebuilds that worship's row
                    // for the month of arg_date from the stored data.
                    App.dbCmdHelper.fAttend_StaticDataTo_Worship_Date_Create(arg_date, int.Parse(sel_ws_seq), argCntAll, argCntAttAll, argCntAttOn, argCntAttOff
                                                                                    , ARG_RATE_ALL, ARG_RATE_ON, ARG_RATE_OFF);
                    App.dbCmdHelper.fAttend_StaticDataTo_Worship_Month_Create(arg_date.Year, arg_date.Month, sel_ws_seq);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("출석현황 정보 적용중 오류가 발생하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }


        private void mUser_Summary_Select()
        {
            DateTime arg_date = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
            // The cast assumes a selected worship. It is called only after validation has checked
            // for one.
            DataRowView selRow = (DataRowView)this.listBox_Worship.SelectedItem;
            DataTable dtSummary = null;
            DataTable dtSummaryWorship = null;
            if (string.IsNullOrEmpty(selRow["CWS_SEQ"].ToString())) { return; }
            // Returns one row per worship in the year, with monthly rate columns AT_M1_RATE
            // through AT_M12_RATE.
            dtSummaryWorship = App.dbCmdHelper.fAttend_StaticDataTo_Worship_Month_Select(arg_date.Year, selRow["CWS_SEQ"].ToString());
            // dtSummary is always null at this point, so a new three-column chart table is built
            // on every call.
            if (dtSummary == null)
            {
                dtSummary = new DataTable();
                dtSummary.Columns.Add(new DataColumn("display", Type.GetType("System.String")));
                dtSummary.Columns.Add(new DataColumn("argument", Type.GetType("System.String")));
                dtSummary.Columns.Add(new DataColumn("Value", Type.GetType("System.Int32")));
            }

            dtSummary.Clear();
            // Each yearly row becomes twelve chart points labelled 1月 to 12月, taken from the
            // matching rate column. Two worship rows, for example, give 24 points.
            foreach (DataRow _summaryRow in dtSummaryWorship.Rows)
            {
                DataRow newrow;
                for (int i = 1; i < 13; i++)
                {
                    newrow = dtSummary.NewRow();
                    newrow["display"] = _summaryRow["CWS_NAME"];
                    newrow["argument"] = i.ToString() + "月";
                    newrow["Value"] = _summaryRow[string.Format("AT_M{0}_RATE", i.ToString())];
                    dtSummary.Rows.Add(newrow);
                }
            }


            // Set Dashboard
            this.AttendList_Dash_GridControl.ItemsSource = dtSummaryWorship.DefaultView;
            this.xchart_c2.DataSource = dtSummary;
        }
        #endregion

        #region //..function define..검증 & 출석체크박스 클릭체크..


        /// <summary>
        /// 출석추가/수정
        /// </summary>
        /// <returns></returns>
        private bool mUser_Attend_InsertUpdate()
        {
            try
            {
                // Any exception that escapes the detail save becomes a message and a false result,
                // so button_Insert_Click then skips the statistics rebuild.
                return mUser_Attend_Detail_InsertUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("출석현황 적용중 오류가 발생하였습니다.\n\n" + ex.Message
                    , "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// 출석정보 추가 / 갱신
        /// </summary>
        /// <returns></returns>
        private bool mUser_Attend_Detail_InsertUpdate()
        {
            // Blocks saving when the grid has no rows at all, whether from no search or an empty
            // result.
            if (this.dtlAttend == null || this.dtlAttend.Rows.Count == 0) { MessageBox.Show("출석할 교인를 선택하여 주세요."); return false; }

            try
            {
                // Walks the table's Rows rather than the view, so the save covers every loaded
                // row. Unchecked rows are written as well, with the cleared fields f_CheckedRow
                // gave them.
                for (int i = 0; i < this.dtlAttend.Rows.Count; i++)
                {
                    var drMody = this.dtlAttend.Rows[i];
                    // A checked row must have a worship and a member. If a row fails, the save
                    // stops there, but rows earlier in the loop have already been written.
                    if ((drMody["CAH_CHK_ATTEND_7"] as bool?) == true)
                    {
                        if (drMody["CAH_WORWHIP_TYPE"] == null
                            || drMody["CAH_WORWHIP_TYPE"] == DBNull.Value
                            || string.IsNullOrWhiteSpace(drMody["CAH_WORWHIP_TYPE"].ToString()))
                        {
                            MessageBox.Show("출석정보 > 예배가 없습니다. 새로고침후 다시 시도하여 주세요.", "", MessageBoxButton.OK
                             , MessageBoxImage.Warning);
                            return false;
                        }
                        if (drMody["CAH_CM_SEQ"] == null
                            || drMody["CAH_CM_SEQ"] == DBNull.Value
                            || string.IsNullOrWhiteSpace(drMody["CAH_CM_SEQ"].ToString()))
                        {
                            MessageBox.Show("출석정보 > 교인가 없습니다. 새로고침후 다시 시도하여 주세요.", "", MessageBoxButton.OK
                             , MessageBoxImage.Warning); return false;
                        }
                    }

                    // Rows checked by WAU03 are never written from this page; f_CheckedRow also
                    // keeps them from being edited.
                    if (drMody["CAH_CHECK_USER"].ToString() != "WAU03")
                    {
                        // A row with no CAH_LV_SEQ has no stored attendance, so it gets a
                        // registering admin value. A stored row gets a modifying admin value
                        // instead.
                        if (string.IsNullOrWhiteSpace(drMody["CAH_LV_SEQ"].ToString()))
                        {
                            drMody["CAH_REG_ADMIN_SEQ"] = 0;
                        }
                        else
                        {
                            drMody["CAH_MOD_ADMIN_SEQ"] = 0;
                        }
                        App.dbCmdHelper.mChrist_Attend_UpateToInsert(drMody);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("출석정보 저장에 실패하였습니다. 확인후 다시 시도하여 주세요 \n\n" + error.Message
                    , "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 출석정보 추가 / 갱신
        /// </summary>
        /// <returns></returns>
        private bool mUser_Attend_InsertUpdate(DataRow drMody)
        {
            // Saves one row with the same checks as the loop save, but it checks member and
            // worship on every row, not only on checked ones. A WAU03 row returns false without a
            // message.
            if (drMody == null) { MessageBox.Show("출석할 교인 데이터가 없습니다. 새로고침후 다시 시도하여 주세요."); return false; }

            try
            {
                if (drMody["CAH_CM_SEQ"] == null
                    || drMody["CAH_CM_SEQ"] == DBNull.Value
                    || string.IsNullOrWhiteSpace(drMody["CAH_CM_SEQ"].ToString()))
                {
                    MessageBox.Show("출석 > 교인가 없습니다. 새로고침후 다시 시도하여 주세요.", "", MessageBoxButton.OK
                     , MessageBoxImage.Warning); return false;
                }

                if (drMody["CAH_WORWHIP_TYPE"] == null
                    || drMody["CAH_WORWHIP_TYPE"] == DBNull.Value
                    || string.IsNullOrWhiteSpace(drMody["CAH_WORWHIP_TYPE"].ToString()))
                {
                    MessageBox.Show("출석 > 예배가 없습니다. 새로고침후 다시 시도하여 주세요.", "", MessageBoxButton.OK
                     , MessageBoxImage.Warning);
                    return false;
                }
                if (drMody["CAH_CHECK_USER"].ToString() == "WAU03")
                {
                    return false;
                }
                // A blank attend flag is stored as false before the upsert, so the write never
                // receives DBNull for it.
                if (string.IsNullOrWhiteSpace(drMody["CAH_CHK_ATTEND_7"].ToString()))
                {
                    drMody["CAH_CHK_ATTEND_7"] = false;
                }
                if (string.IsNullOrWhiteSpace(drMody["CAH_LV_SEQ"].ToString()))
                {
                    drMody["CAH_REG_ADMIN_SEQ"] = 0;
                }
                else
                {
                    drMody["CAH_MOD_ADMIN_SEQ"] = 0;
                }
                App.dbCmdHelper.mChrist_Attend_UpateToInsert(drMody);
            }
            catch (Exception error)
            {
                MessageBox.Show("출석정보 저장에 실패하였습니다. 확인후 다시 시도하여 주세요 \n\n" + error.Message
                    , "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }


        // 값을 출석으로 반영한다.
        private bool f_CheckedRow(DataRow dr, bool isCheck)
        {
            // Applies a check or uncheck to one row. It refuses WAU03 rows and, like saving,
            // requires a selected worship and attend type. On a check it copies the worship, date
            // and attend type into the row; on an uncheck it clears them.
            if (dr == null) { return false; }

            if (f_CheckedRow(dr) == false)
            {
                return false;
            }
            if (mUser_Attend_Value_Check_Valide() == false)
            {
                return false;
            }

            System.DateTime arg_AcceptDate = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
            System.Data.DataRowView selrowView = (System.Data.DataRowView)this.listBox_Worship.SelectedItem;

            // 출석유형체크
            string attendType = "";
            string attendTypeText = "";
            // The stored type code is the chosen radio button's CommandParameter, and the text
            // beside it is what the grid shows.
            if (this.radioButton_AttendType_on.IsChecked == true)
            {
                attendType = this.radioButton_AttendType_on.CommandParameter.ToString();
                attendTypeText = "온라인";
            }
            else if (this.radioButton_AttendType_off.IsChecked == true)
            {
                attendType = this.radioButton_AttendType_off.CommandParameter.ToString();
                attendTypeText = "현장";
            }

            if (isCheck) // Check
            {

                // GetDayOfWeek on the invariant calendar stores the date's day of week in
                // CAH_ACCEPT_WEEKDAY, and the per-day column below is chosen from it.
                System.Globalization.Calendar C = System.Globalization.CultureInfo.InvariantCulture.Calendar;
                dr["CAH_CHECK_USER"] = "WAU01"; // 출석부 체크 관리자 : CheckUser
                dr["CAH_CHECK_USER_TXT"] = "관리자";
                dr["CAH_CHECK_TYPE"] = attendType; // 온라인 : 오프라인 : CheckType
                dr["CAH_CHECK_TYPE_TXT"] = attendTypeText;
                dr["CAH_WORWHIP_TYPE"] = selrowView["CWS_SEQ"]; //..예배타입번호
                dr["CAH_WORWHIP_TYPE_NAME"] = selrowView["CWS_NAME"]; //..예배타입명
                dr["CAH_ACCEPT_DATE"] = arg_AcceptDate; //..예배출석일
                dr["CAH_ACCEPT_YEAR"] = arg_AcceptDate.Year;
                dr["CAH_ACCEPT_MONTH"] = arg_AcceptDate.Month;
                dr["CAH_ACCEPT_DAY"] = arg_AcceptDate.Day;
                dr["CAH_ACCEPT_WEEKDAY"] = C.GetDayOfWeek(arg_AcceptDate); //..출석요일번호
                // Sets a pack URI to an icon in the application's resources, so the grid can show
                // the attended mark.
                dr["CAH_IS_ATT_URL"] = "pack://application:,,,/Resource/Icons/attend_check_on.png";
            }
            else // UnChecked
            {
                dr["CAH_CHECK_USER"] = DBNull.Value; //..출석부 체크 관리자
                dr["CAH_CHECK_USER_TXT"] = DBNull.Value;
                dr["CAH_CHECK_TYPE"] = DBNull.Value; //..온라인 : 오프라인
                dr["CAH_CHECK_TYPE_TXT"] = DBNull.Value;
                dr["CAH_WORWHIP_TYPE"] = DBNull.Value; //..예배타입번호
                dr["CAH_WORWHIP_TYPE_NAME"] = DBNull.Value; //..예배타입명
                dr["CAH_ACCEPT_DATE"] = DBNull.Value; //..예배출석일
                dr["CAH_ACCEPT_YEAR"] = DBNull.Value;
                dr["CAH_ACCEPT_MONTH"] = DBNull.Value;
                dr["CAH_ACCEPT_DAY"] = DBNull.Value;
                dr["CAH_ACCEPT_WEEKDAY"] = DBNull.Value; //..출석요일번호
                dr["CAH_IS_ATT_URL"] = DBNull.Value;
            }

            // CAH_CHK_ATTEND_7 is the overall attend flag. All seven day flags are reset first, so
            // at most one day stays true after this.
            dr["CAH_CHK_ATTEND_7"] = isCheck;
            dr["CAH_CHK_ATTEND_0"] = false;
            dr["CAH_CHK_ATTEND_1"] = false;
            dr["CAH_CHK_ATTEND_2"] = false;
            dr["CAH_CHK_ATTEND_3"] = false; //..수
            dr["CAH_CHK_ATTEND_4"] = false; //..목
            dr["CAH_CHK_ATTEND_5"] = false; //..금
            dr["CAH_CHK_ATTEND_6"] = false;
            // The day flag is named from the stored weekday text; a stored value of 3, for
            // example, sets CAH_CHK_ATTEND_3. On an uncheck the weekday was just cleared, so this
            // step is skipped and every day flag stays false.
            if (!string.IsNullOrWhiteSpace(dr["CAH_ACCEPT_WEEKDAY"].ToString()))
            {
                dr["CAH_CHK_ATTEND_" + dr["CAH_ACCEPT_WEEKDAY"].ToString()] = isCheck;
            }

            return true;
        }

        // 값이 수정되면 일괄 출석자 여부를 결정한다.
        private bool f_CheckedRow(DataRow dr)
        {

            // A row is editable unless its CAH_CHECK_USER is WAU03. The grid edit, check-all and
            // save paths all go through this test.
            if (dr == null) { return false; }
            if (dr["CAH_CHECK_USER"].ToString() == "WAU03") return false;

            return true;
        }
        #endregion //..function define..검증 & 출석체크박스 클릭체크..

        #region //..Grid Edit events

        /// <summary>
        /// 그리드 에디팅 이벤트
        /// </summary>
        private void AttendList_TreeView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Runs as the grid edits a cell. A locked row has its edit cancelled, and a change to
            // the attend column fills or clears the row through f_CheckedRow.
            System.Data.DataRow currDataRow = (e.Row as System.Data.DataRowView).Row;

            if(currDataRow == null) { e.Handled = false; return; }

            if (f_CheckedRow(currDataRow) == false)
            {
                // Marking the event handled and cancelling the row edit keeps the grid from taking
                // the new value for a WAU03 row.
                e.Handled = true;
                this.AttendList_TreeView.CancelRowEdit();
                return;
            }
            if (e.Column.Name == "grdColumn_Attend7")
            {
                // The new cell value decides between check and uncheck, and the value must be a
                // bool for this cast.
                f_CheckedRow(currDataRow, (bool)(bool?)e.Value);
            }

            // Commits the edit, so the bound row holds the new value before the count and any
            // later save read it.
            this.AttendList_TreeView.CommitEditing();
            m_attend_count("CAH_CHK_ATTEND_7");
        }

        /// <summary>
        /// 그리드 에디팅 완료 이벤트
        /// </summary>
        private void AttendList_TreeView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// The header checkbox names its column in CommandParameter. No rows are marked while
        /// CommUtility reports an init process, so setting up the checkbox does not tick every
        /// member.
        /// </summary>
        private void checkBox_Chk_Attend_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender == null) { return; }
            if (CommUtility.fn_is_Init_Class_Process()) { return; }

            if (((CheckBox)sender).CommandParameter == null) { return; }

            string argColumn = ((CheckBox)sender).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(argColumn)) { return; }

            checkBox_Check_Control(true, argColumn);
        }

        /// <summary>
        /// Clears the attend mark on every editable row in view. This handler runs without the
        /// init-process test that the Checked handler has.
        /// </summary>
        private void checkBox_Chk_Attend_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {

            if (sender == null) { return; }
            if (((CheckBox)sender).CommandParameter == null) { return; }

            string argColumn = ((CheckBox)sender).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(argColumn)) { return; }

            checkBox_Check_Control(false, argColumn);
        }

        /// <summary>
        /// 기능 : 전체 체크를 클릭하면 모든 그리드 값을 출석 관련 여부를 체크 함.
        /// </summary>
        /// <param name="isCheck"></param>
        private void checkBox_Check_Control(bool isCheck, string argColumn)
        {
            // Does nothing when no rows are loaded, or when there is no worship or attend type to
            // write into them.
            if (this.dtlAttend == null || this.dtlAttend.Rows.Count == 0) { return; }

            if (mUser_Attend_Value_Check_Valide() == false)
            {
                return;
            }

            // Iterates the DefaultView rather than Rows, so only rows the view currently shows are
            // changed, and WAU03 rows are skipped. f_CheckedRow always writes CAH_CHK_ATTEND_7,
            // whatever argColumn names.
            foreach (DataRowView drViewItem in this.dtlAttend.DefaultView)
            {
                System.Data.DataRow currDr = drViewItem.Row;
                if (f_CheckedRow(currDr))
                {
                    f_CheckedRow(currDr, isCheck);
                }
            }
        }


        /// <summary>
        /// 출석 카운트
        /// </summary>
        /// <param name="arg_column"></param>
        private void m_attend_count(string arg_column)
        {
            int Attend_Count = 0;
            // The grid's ItemsSource is dtlAttend's DefaultView, so this counts the rows the view
            // currently shows where the given column is true.
            var dv = (this.AttendList_GridControl.ItemsSource as DataView);
            foreach (DataRowView drViewItem in dv)
            {
                if ((drViewItem[arg_column] as bool?) == true) { Attend_Count += 1; }
            }
        }
        #endregion

        #region //..Controls click or checkd events
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fGetMainFrameWindow().fCloseLayoutContent(OpenLayoutContent.OpenAdminAttendance);
        }

        /// <summary>
        /// Reloads the whole page the way Loaded does, behind the loading overlay with the page
        /// disabled. m_Initialize_Class reports its own failures, so exceptions reaching this catch
        /// are rethrown.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_Initialize_Class();
                grid_init_WeekDay();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }

        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // yyy gives a year of at least three digits, and hh is the 12-hour clock, so 14:05,
            // for example, appears as 0205 in the file name.
            saveFileDialog.FileName = "출석정보_" + DateTime.Now.ToString("yyy-MM-dd hhmm");
            saveFileDialog.DefaultExt = ".xls";
            bool? m_result = saveFileDialog.ShowDialog();

            string m_File_Path = "";
            if (m_result == true)
            {
                m_File_Path = saveFileDialog.FileName;
            }
            // A cancelled dialog leaves the path empty, and nothing is exported.
            if (string.IsNullOrWhiteSpace(m_File_Path))
            {
                return;
            }

            // Exports the grid view to an .xls file, with cell values written out as text.
            AttendList_TreeView.ExportToXls(m_File_Path
                , new XlsExportOptions { TextExportMode = TextExportMode.Text });
        }
        #endregion

        #region //..조회영역..시간 TreeView Setting, R_Click Worship Change

        //..
        private void userControl_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // F5 runs the same reload as the refresh button, and marking the key handled keeps it
            // from reaching other controls.
            if (e.Key == Key.F5)
            {
                e.Handled = true;
                button_c_reflash_Click(null, null);
                return;
            }
        }

        /// <summary>
        /// 행선택한 데이터 검색
        /// </summary>
        private void f_Select_Attend_Data()
        {
            // Clears both bound tables and loads the worships for the new date. The attendance
            // grid stays empty until a worship is chosen.
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.dtlWorship.Clear();
                this.dtlAttend.Clear();
                grid_init_WeekDay();
            }
            catch (Exception ex)
            {
                MessageBox.Show("에러가 발생하였습니다. 새로고침후 다시 시도하여 주세요\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void dateEdit_CAH_ACCEPT_DATE_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender == null) return;
            // Returns when the change came from code that raised the flag, such as the navigator
            // handler setting this editor's date, which stops the two controls from updating each
            // other in a loop.
            if (_IsFireEvent) return;

            try
            {
                this._IsFireEvent = true;

                // Raising the flag first means the navigator's own change handler returns early
                // when its FocusedDate is set here.
                this.dateNavigator_AttendDay.FocusedDate = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
                this.dateEdit_CAH_ACCEPT_DATE.Focus();
            }
            catch (Exception Err)
            {
                MessageBox.Show("오류가 발생하였습니다." + Err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                // Runs even after the catch block's return, so the handlers are always re-armed.
                this._IsFireEvent = false;
            }

            // Departments are reloaded only when the year changes, because the department codes
            // are kept per year.
            if (this.dateEdit_CAH_ACCEPT_DATE.DateTime.Year != set_OrgYear) { Data_GridTree_init(); }
            f_Select_Attend_Data();

            // Clearing the worship table left nothing selected, so the first worship for the new
            // date is chosen when there is one.
            if (this.listBox_Worship.Items.Count > 0
               && this.listBox_Worship.SelectedIndex < 0)
            {
                this.listBox_Worship.SelectedIndex = 0;
            }
        }

        private void dateNavigator_AttendDay_SelectedDatesChanged(object sender, EventArgs e)
        {
            if (sender == null) return;
            if (_IsFireEvent) return;

            try
            {
                this._IsFireEvent = true;

                // Mirrors the date editor handler in reverse: the navigator's date goes into the
                // editor while the flag keeps the editor's handler from reacting.
                this.dateEdit_CAH_ACCEPT_DATE.DateTime = this.dateNavigator_AttendDay.FocusedDate;
                this.dateNavigator_AttendDay.Focus();
            }
            catch (Exception Err)
            {
                MessageBox.Show("오류가 발생하였습니다." + Err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                this._IsFireEvent = false;
            }

            if (this.dateEdit_CAH_ACCEPT_DATE.DateTime.Year != set_OrgYear) { Data_GridTree_init(); }
            f_Select_Attend_Data();

            if (this.listBox_Worship.Items.Count > 0
               && this.listBox_Worship.SelectedIndex < 0)
            {
                this.listBox_Worship.SelectedIndex = 0;
            }
        }
        private void button_DateSelect_Today_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this._IsFireEvent = true;

                // The server date goes into App.appDateTimeNowInit, but the navigator is set from
                // the local machine's DateTime.Today.
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
                this.dateNavigator_AttendDay.FocusedDate = DateTime.Today;
                this.dateEdit_CAH_ACCEPT_DATE.DateTime = this.dateNavigator_AttendDay.FocusedDate;
                this.dateNavigator_AttendDay.Focus();
            }
            catch (Exception Err)
            {
                MessageBox.Show("오류가 발생하였습니다." + Err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                this._IsFireEvent = false;
            }

            // Unlike the two change handlers, this does not choose the first worship after
            // reloading the list.
            if (this.dateEdit_CAH_ACCEPT_DATE.DateTime.Year != set_OrgYear) { Data_GridTree_init(); }
            f_Select_Attend_Data();
        }

        private void grid_init_WeekDay()
        {
            // Uses the date currently in the editor. Every caller sets or keeps the editor's date
            // before calling, so the worship list matches the date shown.
            DateTime arg_date = this.dateEdit_CAH_ACCEPT_DATE.DateTime;
            arg_date = this.dateEdit_CAH_ACCEPT_DATE.DateTime;

            // 요일에 따른 예배타입 셋팅
            // 1. 요일에 해당하는 예배만 가지고 옴.
            mUser_Worship_Select(arg_date);

            // 2. 예배 타입을 선택하면 해당 요일에 대한 예배만 그리드를 초기로 셋팅 함.
            this.dtlAttend.Clear();
        }

        private void button_Christinfo_Search_Click(object sender, RoutedEventArgs e)
        {
            mUser_Attend_Select();
        }

        private void textEdit_ChristSearch_Filter_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter runs the search and puts focus back in the box. Escape only clears the text
            // and does not search again.
            if (e.Key == Key.Return)
            {
                mUser_Attend_Select();
                this.textEdit_ChristSearch_Filter.Focus();
                return;
            }
            if (e.Key == Key.Escape)
            {
                this.textEdit_ChristSearch_Filter.Text = "";
            }
        }

        /// <summary>
        /// 출석체크
        /// </summary>
        private void button_Insert_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                // Checked first, because saving writes the selected worship into rows and the
                // statistics stage reads it.
                if (mUser_Attend_Value_Check_Valide() == false)
                {
                    return;
                }
                // The save shows its own messages. A false result returns here, and the finally
                // block still hides the overlay.
                if (mUser_Attend_InsertUpdate() == false)
                {
                    return;
                }
                
            }
            catch (Exception Err)
            {
                MessageBox.Show("출석적용에 실패하였습니다.\n\n" + Err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }

            // Runs only after a successful save: the statistics are rebuilt from the stored rows,
            // then the list is reloaded so it shows the saved state.
            MessageBox.Show("출석정보가 저장되었습니다.\n출석현황을 적용합니다. 잠시 기다려주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            mUser_lv1_AttendMonth_Update();
            mUser_Attend_Select();
            
        }

        private void button_Delete_Click(object sender, RoutedEventArgs e)
        {
            // Needs a focused grid row, because the delete key comes from that row's date, worship
            // and member fields.
            if (this.dtlAttend == null || this.dtlAttend.Rows.Count < 1
                || this.AttendList_GridControl.GetFocusedRow() == null)
            {
                MessageBox.Show("취소할 출석을 선택하여 주세요.");
                return;
            }
            System.Data.DataRow selRow = (this.AttendList_GridControl.GetFocusedRow() as System.Data.DataRowView).Row;

            // The confirmation names the row's check type, check user and member, and defaults to
            // Cancel, so pressing Enter does not delete.
            MessageBoxResult result = MessageBox.Show(string.Format("해당 출석을 취소 하시겠습니까?\n {0} {1} {2}"
                                                        , selRow["CAH_CHECK_TYPE_TXT"].ToString()
                                                        , selRow["CAH_CHECK_USER_TXT"].ToString()
                                                        , selRow["CAH_CM_NAME"].ToString())
                                                        , ""
                                                        , MessageBoxButton.OKCancel
                                                        , MessageBoxImage.Warning
                                                        , MessageBoxResult.Cancel);
            if (result != MessageBoxResult.OK) { return; }

            try
            {
                // A stored attendance is identified by date, worship and member; the list is
                // reloaded afterwards, so the removed entry no longer shows as present.
                App.dbCmdHelper.mChrist_Attend_Delete(selRow["CAH_ACCEPT_DATE"], selRow["CAH_WORWHIP_TYPE"], selRow["CAH_CM_SEQ"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show("취소가 실패하였습니다.\n\n" + ex.Message);
                return;
            }

            // Unlike saving, deleting does not rebuild the statistics; button_update_Click does
            // that on request.
            MessageBox.Show("삭제되었습니다.");
            mUser_Attend_Select();
        }


        private void lookup_OrgLocal_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Searches again only when a department is actually chosen. Clearing the lookup goes
            // through buttonInfo_Clear_Local_Click, which searches again itself.
            if (sender == null || this.lookup_OrgDepart.SelectedIndex < 0) return;
            if (CommUtility.fn_is_Init_Class_Process()) return;
            mUser_Attend_Select();
        }

        private void buttonInfo_Clear_Local_Click(object sender, RoutedEventArgs e)
        {
            // Setting EditValue to null removes the department filter, because the detail search
            // adds it only when SelectedIndex is 0 or more.
            this.lookup_OrgDepart.EditValue = null;
            mUser_Attend_Select();
        }


        private void combobox_Search_OrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (CommUtility.fn_is_Init_Class_Process()) return;
            if (sender == null) return;
            // A new org type changes which department codes apply, so the departments are reloaded
            // for the current year before the search runs.
            Data_GridTree_init();
            mUser_Attend_Select();
        }


        private void button_update_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the statistics without saving any rows. Errors are reported inside the
            // update method, which returns nothing to this handler.
            mUser_lv1_AttendMonth_Update();
            MessageBox.Show("출석현황 정보가 업데이트 되었습니다.");
        }

        private void rbt_worship_Checked(object sender, RoutedEventArgs e)
        {
            if (CommUtility.fn_is_Init_Class_Process()) return;

            // With no worship chosen, the header labels show placeholders and no search runs.
            DataRowView selRow = this.listBox_Worship.SelectedItem as DataRowView;
            if (selRow == null)
            {
                textBlock_SelectWorship.Text = "___";
                textblock_w_date.Text = "___";
                textblock_w_time.Text = "___";
                return;
            }

            // Searches first, then fills the header with the editor's date and the worship's name
            // and time text.
            mUser_Attend_Select();
            textblock_w_date.Text = this.dateEdit_CAH_ACCEPT_DATE.DateTime.ToString("yyyy-MM-dd").Trim();    
            textBlock_SelectWorship.Text = selRow["CWS_NAME"].ToString().Trim();
            textblock_w_time.Text = selRow["CWS_TIME_TXT"].ToString().Trim();
        }

        private void rbt_worship_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button_Print_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("준비중입니다.(인쇄)");
        }

        private void button_Setup_Attend_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the worship setup window as a modal dialog. The worship list is not reloaded here
        /// when it closes; F5 or the refresh button reloads it.
        /// </summary>
        private void button_show_setup_worship_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                A15_Config._150406_Win_Worship_Setup_Account wpopup = new A15_Config._150406_Win_Worship_Setup_Account();
                wpopup.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("[오류] " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Closes the page through CommUtility.fCloseDxPage, while button_Default_Close_Click
        /// closes the same layout content through the main window.
        /// </summary>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenAdminAttendance);
        }
        #endregion
    }
}
