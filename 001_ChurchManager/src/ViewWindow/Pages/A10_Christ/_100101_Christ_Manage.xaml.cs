/*
 * Lets a user search, browse, edit, delete, export and print church member records on a WPF page.
 * Every search clears the search key, rebuilds it from the detail controls, the organisation
 * year/type/department pickers and an optional chart-point criterion, then refills dtChrist;
 * dtChrist is a table inside ds_ucms and its DefaultView is the grid's ItemsSource. Loaded runs
 * m_Initialize_Class once, in this order: dataset and combo lists, control defaults, department
 * list, the DCM_F member-count check, then the first search. While _IsFireEvent is true, most
 * selection-change handlers return early, so filling the combos does not start searches. The
 * detail page opens in navFrame and the Excel bulk page in navFrame2, and each is refused while
 * the other frame is visible.
 */
using ChurchManager.Library;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.WindowsUI;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100101_Christ_Manage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _100101_Christ_Manage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Set true by the constructor and cleared by the first Loaded event, so
        /// userControl_Loaded_Event runs m_Initialize_Class only once per instance even if WPF
        /// raises Loaded again when the control is re-attached.
        /// </summary>
        private bool win_is_class_Initialized_Proc = false;

        /// <summary>
        /// Suppression flag. While it is true, the combo, lookup, checkbox and radio handlers below
        /// return without searching. m_Initialize_Class raises it around the steps that fill and
        /// preset controls.
        /// </summary>
        bool _IsFireEvent = false;

        /// <summary>
        /// Search key for fChristMember Select. mUsr_Select_Christian clears it with Data_Clear_ALL
        /// and fills it again on every call, so no criterion carries over from an earlier search.
        /// </summary>
        ChristListSearchKey cm_List_Filter = null;

        /// <summary>
        ///  dataset
        /// </summary>
        private DsUCMS ds_ucms = null;
        /// <summary>
        /// Points at the CHRIST_MEMBER table inside ds_ucms; it is a reference, not a clone. The
        /// grid binds to its DefaultView, so rows cleared, filled or removed here show up in the
        /// grid at once. m_Init_Data_Control replaces it whenever a new DsUCMS is built.
        /// </summary>
        private DataTable dtChrist = null;

        /// <summary>
        /// Clone of the CHRIST_CODE schema, holding the organisation types shown in
        /// combobox_Search_OrgType.
        /// </summary>
        private DataTable dtOrgType = null;
        /// <summary>
        /// Year list that the year combo displays. It is filled by mCodeYear_List_Select.
        /// </summary>
        private DataTable dtOrgYear = null;
        /// <summary>
        /// Second ORG_YEAR-shaped table, filled by mCodeYearInfoYear_Select. It is only read
        /// through a RowFilter to check that a year/type pair exists before departments or
        /// department searches are loaded.
        /// </summary>
        private DataTable dtOrgYearInfo = null;
        /// <summary>
        /// Departments for the selected year and type. lookup_OrgDepart binds to its DefaultView,
        /// so m_Init_OrgDepart can clear and refill it in place without rebinding.
        /// </summary>
        private DataTable dtOrgDepart = null;

        /// <summary>
        /// datagrid 관련
        /// </summary>
        #region ..Grid Control.. Members

        private GridControl objGridControl = null;
        /// <summary>
        /// Aliases for the main grid and its view, assigned in m_Init_Data_Control. The check-all
        /// button and the focused-row handler go through these, so they must be set before either
        /// can run.
        /// </summary>
        private GridViewBase objGridViewBase = null;

        /// <summary>
        /// Name of the boolean check column. It is set to "CM_GRID_CHECKED" during init, and
        /// several methods use that literal directly, so the two must stay the same.
        /// </summary>
        private string str_Grid_Checked_FieldName = "";

        #endregion

        #region Page 정의
        /// <summary>
        /// (하위화면)교인정보
        /// </summary>
        private ChristDetailPage pageChristDetail = null;

        /// <summary>
        /// (하위화면) 엑셀 일괄수정
        /// </summary>
        private _100108_Christ_ExcelBulk_Update pageChristExcelBulk = null;
        #endregion

        /// <summary>
        /// 메인화면에서 요약정보를 위하여...
        /// </summary>
        private DsUCMS dsUcmsCode = null;
        /// <summary>
        /// Chart tables, created lazily on the first mUser_Summary_Select. After that the same
        /// tables are cleared and refilled on each call.
        /// </summary>
        private DsChartControl dsChartData = null;

        /// <summary>
        /// Only builds the XAML tree and arms the one-time init flag; no data is loaded until the
        /// control is Loaded.
        /// </summary>
        public _100101_Christ_Manage()
        {
            InitializeComponent();
            this.win_is_class_Initialized_Proc = true;
        }

        /// <summary>
        /// 화면 로딩이 완료 된 후 초기화 작업
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // The first Loaded consumes the flag. Any later Loaded returns here, so the page keeps
            // its search state instead of rebuilding the dataset.
            if (this.win_is_class_Initialized_Proc)
                this.win_is_class_Initialized_Proc = false;
            else
                return;

            this._IsFireEvent = false;

            // Class Init Process
            m_Initialize_Class();

            // Search 조건을 접아 놓음.
            this.grid_Search_Detail.Visibility = System.Windows.Visibility.Collapsed;
        }

        #region 함수 Initialize

        /// <summary>
        /// Class 초기화
        /// </summary>
        private void m_Initialize_Class()
        {
            // Exceptions are rethrown to the Loaded or refresh handler, but finally always lowers
            // _IsFireEvent so a failed init does not leave the change handlers muted.
            try
            {
                // Raised before any combo is filled or preset, so their SelectedIndex and
                // EditValue changes do not start searches or department reloads midway through
                // init.
                this._IsFireEvent = true;

                // 데이터셋 구성
                this.m_Init_Data_Control();

                // 페이지 전체의 컨트롤 초기화 
                this.m_Init_Control();

                // Must run after m_Init_Data_Control: setting SelectedIndex 0 only selects an item
                // once ItemsSource has been assigned.
                this.m_Init_Search_Default();

                // Reads the year and type combos that the two previous steps set, so it has to
                // come after them.
                this.m_Init_OrgDepart();


                // Lowered before the first search so that controls changed by the search, or by
                // the user afterwards, get normal handling again.
                this._IsFireEvent = false;

                // 교인 리스트 조회
                m_Christ_Count();
                // Sender and args are null because the search handler uses neither. This wraps the
                // first query in the loading overlay.
                button_Christinfo_Search_Click(null, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this._IsFireEvent = false;
            }

            // Puts the cursor in the simple filter box after init, so typing starts a search at
            // once.
            this.textEdit_ChristSearch_Filter.Focus();
        }

        //
        /// <summary>
        /// 초기화 (빈 Tab에 DataTable만 Clone함)
        /// </summary>
        private void m_Init_Data_Control()
        {
            // Takes today's date from the database helper rather than the local clock. The default
            // year below and later searches use this shared App value.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            cm_List_Filter = new ChristListSearchKey();
            // Empties every criterion, so the first search is unfiltered except for what the
            // controls supply.
            cm_List_Filter.Data_Clear_ALL();

            // Tab별 Dataset 
            ds_ucms = null;
            // A fresh DsUCMS each init. Tables from an earlier init are dropped, which is why the
            // grid ItemsSource is reassigned further down.
            ds_ucms = new DsUCMS();

            // tab별 background 처리 때문에 참조로 걸어둠.
            this.dtChrist = ds_ucms.Tables["CHRIST_MEMBER"];
            // Starts the bound member table empty; mUsr_Select_Christian fills it.
            this.dtChrist.Clear();


            ds_ucms.Tables["CHRIST_CODE"].Clear();
            // Both code tables are emptied before mChristCode_Fill loads them again below.
            ds_ucms.Tables["CHRIST_CODE_DEFINE"].Clear();

            // Clone copies columns and constraints but no rows, so these lookup tables start empty
            // and are filled by the helper calls in the try block.
            this.dtOrgType = ds_ucms.Tables["CHRIST_CODE"].Clone();
            this.dtOrgType.Clear();

            this.dtOrgYear = ds_ucms.Tables["ORG_YEAR"].Clone();
            this.dtOrgYear.Clear();

            this.dtOrgYearInfo = ds_ucms.Tables["ORG_YEAR"].Clone();
            this.dtOrgYearInfo.Clear();

            // Schema-only copy. m_Init_OrgDepart clears and loads it for the chosen year and type.
            this.dtOrgDepart = this.dtOrgDepart = ds_ucms.Tables["ORG_DEPART"].Clone();

            try
            {
                // Loads the code tables in ds_ucms. Every fInitComboCodeNewTable call below reads
                // from them, so this must run first.
                App.dbCmdHelper.mChristCode_Fill(ds_ucms);

                //Main DataGrid 사용 필드명 설정용
                this.str_Grid_Checked_FieldName = "CM_GRID_CHECKED";
                this.objGridControl = this.christList_GridControl;
                this.objGridViewBase = this.christList_TableView;
                // Binds the grid to the view of the shared member table, so later Clear and fill
                // calls refresh the grid without rebinding.
                this.objGridControl.ItemsSource = this.dtChrist.DefaultView;

                //--------------------------------------------------------------
                //filter 항목
                DataTable dtGrade = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();
                // Fills a schema copy of the application-wide CHRIST_CODE table through
                // mChristCode_TreeSelect with the shown arguments.
                App.dbCmdHelper.mChristCode_TreeSelect(dtGrade, false, true, false, 18);

                //--------------------------------------------------------------
                //filter 항목
                this.comboBox_Search_CM_GENDER.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 1, true, " ");
                this.comboBox_Search_CM_GENDER.SelectedIndex = 0;

                // No index is chosen here for the phone prefix combo; m_Init_Search_Default later
                // sets it to 0.
                this.comboBox_Search_CM_HP_NO_F.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 2, true, " ");

                this.combobox_Search_CM_TYPE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 8, true, " ");
                this.combobox_Search_CM_TYPE.SelectedIndex = 0;


                //▶교인구분 추가
                this.comboBox_Search_CM_TYPE_SUB.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 15, true, " ");
                this.comboBox_Search_CM_TYPE_SUB.SelectedIndex = 0;

                this.comboBox_Search_CM_STATUS.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 9, true, " ");
                this.comboBox_Search_CM_STATUS.SelectedIndex = 0;

                this.comboBox_Search_CM_GRADE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 10, true, " ");
                this.comboBox_Search_CM_GRADE.SelectedIndex = 0;


                this.combobox_Search_CM_DUTY.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 11, true, " ");
                this.combobox_Search_CM_DUTY.SelectedIndex = 0;

                this.combobox_Search_CM_POSITION.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds_ucms, 12, true, " ");
                this.combobox_Search_CM_POSITION.SelectedIndex = 0;


                //--------------------------------------------------------------
                // 상단설정.. 조직 ComboBox 
                App.dbCmdHelper.mChristCode_Select(this.dtOrgType, false, null, null, 1716);
                this.combobox_Search_OrgType.ItemsSource = this.dtOrgType.DefaultView;
                // Picks the first type, so m_Init_OrgDepart has a row to read.
                this.combobox_Search_OrgType.SelectedIndex = 0;

                // Two year queries: dtOrgYear becomes the visible year list, and dtOrgYearInfo is
                // only used as a lookup for year/type pairs.
                App.dbCmdHelper.mCodeYear_List_Select(this.dtOrgYear);
                App.dbCmdHelper.mCodeYearInfoYear_Select(this.dtOrgYearInfo);

                this.combobox_Search_YearOrg.ItemsSource = this.dtOrgYear.DefaultView;
                // Preselects the current year by its number, taken from the database date fetched
                // at the start of this method.
                this.combobox_Search_YearOrg.EditValue = App.appDateTimeNowInit.Year;

                // The department lookup stays empty until m_Init_OrgDepart loads rows for the
                // selected year and type.
                this.lookup_OrgDepart.ItemsSource = this.dtOrgDepart.DefaultView;
            }
            catch (Exception ex)
            {
                // Init errors end in a message box and are not rethrown. Controls filled before
                // the failing call keep their lists, and m_Initialize_Class continues with the
                // remaining steps.
                System.Windows.MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E:180 " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 부서정보
        /// 조직단건의 부서(Depart)
        /// </summary>
        private void m_Init_OrgDepart()
        {
            // Cleared first, so every early return below leaves an empty department list instead
            // of departments from the previous year or type.
            dtOrgDepart.Clear();
            // If nothing is selected, the first year is forced, so SelectedItem below is non-null
            // whenever the list has rows.
            if (this.combobox_Search_YearOrg.SelectedIndex < 0)
                this.combobox_Search_YearOrg.SelectedIndex = 0;


            // 왼쪽 상단 DateEdit 년도
            var drvOrgYear = ((DataRowView)this.combobox_Search_YearOrg.SelectedItem);
            // With no year value the method stops with a prompt, and the department list stays
            // empty.
            if (this.combobox_Search_YearOrg.EditValue == null || string.IsNullOrEmpty(this.combobox_Search_YearOrg.EditValue.ToString()))
            {
                System.Windows.MessageBox.Show("조회년도를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
                return;
            }


            // 왼쪽 상단 ComboBox 조직
            var drvOrgType = ((DataRowView)this.combobox_Search_OrgType.SelectedItem);
            // Without an organisation type there is no key to look departments up by, so the
            // method stops with a prompt.
            if (drvOrgType == null)
            {
                System.Windows.MessageBox.Show("조직분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
                return;
            }

            // OrgYear Data설정
            this.dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ", drvOrgYear["OY_YEAR"].ToString(), drvOrgType["CD_VALUE"].ToString());
            if (this.dtOrgYearInfo.DefaultView.Count == 0)
            {
                return;
            }


            string st_Year = drvOrgYear["OY_YEAR"].ToString();
            string st_OrgType = drvOrgType["CD_VALUE"].ToString();
            // The helper derives the name of the department source from the type and year. The
            // same derivation is used when mUsr_Select_Christian searches by department.
            string st_OrgDbName_Auto = App.dbCmdHelper.mOrg_Get_DbName(st_OrgType.ToString(), st_Year.ToString());

            // Org.. Depart Data(List Set) 로드
            try
            {
                // Fills dtOrgDepart in place. Because the lookup is bound to its DefaultView, the
                // new departments appear without rebinding.
                App.dbCmdHelper.mCodeYear_Select(st_OrgDbName_Auto, this.dtOrgDepart, null, null, true);
            }
            catch (Exception ex)
            {
                // A load failure is reported and the method returns early, so the lookup selection
                // is left as it was.
                System.Windows.MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Clears the selected department after a reload so a code from the previous year or
            // type is not used in the next search.
            this.lookup_OrgDepart.EditValue = null;
        }

        //
        /// <summary>
        /// LeftMenu 및 상단조회 DateEdit 
        /// </summary>
        private void m_Init_Control()
        {
            // The result counter starts at zero. mUsr_Select_Christian overwrites it after each
            // query.
            this.textBlock_Search_List_Cnt.Text = "0";
        }

        /// <summary>
        /// 교인상세조회항목 default 값 셋팅
        /// </summary>
        private void m_Init_Search_Default()
        {
            // 첫 조회 시 항목은 School Year Combo로 해야 함!
            // 이유는 DateEdit가 Text로 입력시 New Row 이벤트 과정에서 Effect를 미치는 효과를 막기 위함
            if (combobox_Search_YearOrg.EditValue == null)
                combobox_Search_YearOrg.EditValue = App.appDateTimeNowInit;


            // 첫 조회 시 조직 Combo 처리
            if (this.combobox_Search_OrgType.EditValue == null)
            {
                // Only a type combo with no value is reset to the first type; an existing choice
                // survives a clear.
                this.combobox_Search_OrgType.SelectedIndex = 0;
            }

            // Clears the department and the "no department" option, which removes both
            // organisation criteria from the next search.
            this.lookup_OrgDepart.EditValue = null;
            this.checkBox_Search_OrgDepart_None.IsChecked = false;

            this.textBox_Search_CM_NAME.Text = "";
            // Index 0 is the no-filter entry for every code combo, so these assignments remove
            // each combo criterion.
            this.comboBox_Search_CM_HP_NO_F.SelectedIndex = 0;
            this.textBox_Search_CM_HP_NO_M.Text = "";
            this.textBox_Search_CM_HP_NO_L.Text = "";
            this.textBox_Search_CM_TEL_NO.Text = "";
            this.comboBox_Search_CM_GENDER.SelectedIndex = 0;
            this.textBox_Search_CM_ADDRESS.Text = "";
            this.textBox_Search_CM_HAVE_CAR_NUMBER.Text = "";
            this.textBox_Search_CM_REGSTER_GUIDE_NAME.Text = "";
            this.comboBox_Search_CM_STATUS.SelectedIndex = 0;
            this.comboBox_Search_CM_GRADE.SelectedIndex = 0;
            // A null EditValue means mUsr_Select_Christian skips that date bound entirely.
            this.dateEdit_Seach_CM_BIRTHDAY_START.EditValue = null;
            this.dateEdit_Seach_CM_BIRTHDAY_END.EditValue = null;
            this.combobox_Search_CM_TYPE.SelectedIndex = 0;
            this.comboBox_Search_CM_TYPE_SUB.SelectedIndex = 0;
            this.combobox_Search_CM_DUTY.SelectedIndex = 0;
            this.combobox_Search_CM_POSITION.SelectedIndex = 0;
            this.comboBox_Search_CM_GENDER.SelectedIndex = 0;
            this.dateEdit_Search_CM_REGISTER_DATETIME_START.EditValue = null;
            this.dateEdit_Search_CM_REGISTER_DATETIME_END.EditValue = null;


            // An empty simple filter means no ar_VarietySearch criterion is set.
            this.textEdit_ChristSearch_Filter.Text = "";

        }

        /// <summary>
        /// 록번호 채번
        /// </summary>
        /// <returns></returns>
        private int m_Christ_Count()
        {
            // mChrist_MaxCount gives the current member count, and the method returns one more
            // than it as the next number. Under DCM_F, a count of 99 leaves the insert buttons
            // alone and returns 100; a count of 100 disables both insert buttons and returns 101.
            int iCount = App.dbCmdHelper.mChrist_MaxCount();

            // 교인수 100이상으로 DCM-f의 경우 신규등록 불가(기능 더 축소)
            if (App_Version_Control.is_Version == SystemVersion.DCM_F)
            {
                // The buttons are only ever disabled here. Nothing in this method enables them
                // again when the count drops below the limit.
                if (iCount >= 100)
                {
                    this.button_Insert_Simple.IsEnabled = false;
                    this.button_Insert.IsEnabled = false;
                }
            }

            return (iCount + 1);
        }

        /// <summary>
        /// 생일자 갯수...
        /// 일자를 전달하면 자동으로 오늘이 속한 주의 토요일, 일요일 데이터를 검색함.
        /// 이번주 정보를 가져 오기 위해서는 "ToWeek" 를 넘겨주면 됨.
        /// </summary>
        /// <param name="argDay"></param>
        /// <returns></returns>
        private int m_Christ_Birthday_Count(String argDay)
        {
            // A blank argument falls back to "ToWeek", which fConvert_ToDayTo_XX is given together
            // with the database date.
            if (string.IsNullOrWhiteSpace(argDay))
            {
                argDay = "ToWeek";
            }

            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // arDays[0] and arDays[1] are read as the start and end date strings of the range.
            String[] arDays = CommUtility.fConvert_ToDayTo_XX(argDay, App.appDateTimeNowInit);
            int iBirthdayCount = 0;
            try
            {
                // Substring(5, 5) takes characters 5 to 9. A "YYYY-MM-DD" string becomes "MM-DD",
                // and removing the dash gives "MMDD". A string shorter than ten characters throws
                // here, the catch below reports it, and the method returns 0.
                string startDay = arDays[0].Substring(5, 5).Replace("-", ""); // mid(8월, 1,2)
                string endDay = arDays[1].Substring(5, 5).Replace("-", "");   // mid(8월, 1,2)

                // The same two dates are also converted to lunar month-day strings, so the count
                // can match members with either a solar or a lunar birthday. A date that
                // DateTime.Parse cannot read also ends in the catch.
                string startDayByLunar = CommUtility.fConvertLunaToKorea_MonthDay(DateTime.Parse(arDays[0]));
                string endDayByLunar = CommUtility.fConvertLunaToKorea_MonthDay(DateTime.Parse(arDays[1]));


                // Passes both solar and lunar bounds to a single counting query.
                iBirthdayCount = App.dbCmdHelper.mChrist_BirthdayCount_LunaAndKor(startDay, endDay, startDayByLunar, endDayByLunar);
            }
            catch (Exception ex)
            {
                // After a failure iBirthdayCount is still 0, so callers cannot tell a failure from
                // a week with no birthdays.
                System.Windows.MessageBox.Show("생일자 불러오기에 실패하였습니다.  \n\n" + ex.Message);
            }

            return iBirthdayCount;
        }


        #endregion

        #region 함수 구현..



        /// <summary>
        /// Plain search with no chart criterion. The chart arguments are null, which matches no
        /// case in the switch at the end of the full overload.
        /// </summary>
        private void mUsr_Select_Christian()
        {
            mUsr_Select_Christian(null, null);
        }

        /// <summary>
        /// 교인 정보 불러오기...
        /// 상세조회항목에서 화면을 보여주고 있는 경우는 상세조회항목기준으로 조회
        /// 상세조회항목을 숨김상태일 경우는 간단조회(텍스트박스 하나)로 조회
        /// </summary>
        private void mUsr_Select_Christian(string argChartType, DataRow argChartData)
        {
            // Every search resets the toggle to false, so the next button_grid_Check_Click flips
            // it to true and checks all rows instead of unchecking.
            this.bol_grid_Check_All = false;

            var varSimple = this.textEdit_ChristSearch_Filter.Text.Trim();
            try
            {
                // 검색 조건 초기화
                cm_List_Filter.Data_Clear_ALL();

                // 조회 될때 마다 오늘 날짜 적용
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

                //FilterBar 항목 채우기
                if (!string.IsNullOrWhiteSpace(this.textEdit_ChristSearch_Filter.Text.Trim().Replace("'", "")))
                {
                    // Apostrophes are stripped before the blank test and before storing. An input
                    // made only of apostrophes becomes empty and sets no criterion.
                    cm_List_Filter.ar_VarietySearch = this.textEdit_ChristSearch_Filter.Text.Trim().Replace("'", ""); ;
                }

                //상세항목Group 항목 채우기
                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_NAME.Text.Trim()))
                {
                    // The ar_ members are lists; each text box adds at most one trimmed entry.
                    cm_List_Filter.ar_CM_NAME.Add(this.textBox_Search_CM_NAME.Text.Trim());
                }
                // The phone prefix criterion uses SelectedValue, while the other code combos below
                // use the row's CD_TEXT.
                if (this.comboBox_Search_CM_HP_NO_F.SelectedIndex > 0)
                    cm_List_Filter.st_CM_HP_NO_F = this.comboBox_Search_CM_HP_NO_F.SelectedValue.ToString().Trim();
                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_HP_NO_M.Text.Trim()))
                {
                    cm_List_Filter.st_CM_HP_NO_M = this.textBox_Search_CM_HP_NO_M.Text.Trim();
                }
                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_HP_NO_L.Text.Trim()))
                {
                    cm_List_Filter.st_CM_HP_NO_L = this.textBox_Search_CM_HP_NO_L.Text.Trim();
                }
                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_TEL_NO.Text.Trim()))
                {
                    cm_List_Filter.ar_CM_TEL_NO.Add(this.textBox_Search_CM_TEL_NO.Text.Trim());
                }
                if (this.comboBox_Search_CM_GENDER.SelectedIndex > 0)
                {
                    // Indexes 1 and 2 add the selected row's CD_TEXT. Index 3 adds an empty
                    // string, which the inline comment marks as blank. Any index above 3 adds
                    // nothing, so gender is then left unfiltered.
                    switch (this.comboBox_Search_CM_GENDER.SelectedIndex)
                    {
                        case 1:
                        case 2:
                            cm_List_Filter.ar_CM_GENDER.Add(((DataRowView)this.comboBox_Search_CM_GENDER.SelectedItem)["CD_TEXT"].ToString());
                            break;
                        case 3:
                            cm_List_Filter.ar_CM_GENDER.Add(""); //공란
                            break;
                        default:
                            break;
                    }
                }

                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_ADDRESS.Text.Trim()))
                {
                    cm_List_Filter.ar_CM_ADDRESS.Add(this.textBox_Search_CM_ADDRESS.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_HAVE_CAR_NUMBER.Text.Trim()))
                {
                    cm_List_Filter.ar_CM_HAVE_CAR_NUMBER.Add(this.textBox_Search_CM_HAVE_CAR_NUMBER.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(this.textBox_Search_CM_REGSTER_GUIDE_NAME.Text.Trim()))
                {
                    cm_List_Filter.ar_CM_REGSTER_GUIDE_NAME.Add(this.textBox_Search_CM_REGSTER_GUIDE_NAME.Text.Trim());
                }

                // Status, grade, duty, position, type and sub-type all filter by the display text
                // CD_TEXT, not by a code value. An entry whose text is blank is ignored.
                if (this.comboBox_Search_CM_STATUS.SelectedIndex > 0)
                {
                    cm_List_Filter.ar_CM_STATUS.Add(((DataRowView)this.comboBox_Search_CM_STATUS.SelectedItem)["CD_TEXT"].ToString());
                }

                if (this.comboBox_Search_CM_GRADE.SelectedIndex > 0 &&
                    !string.IsNullOrWhiteSpace(this.comboBox_Search_CM_GRADE.ToString()) &&
                    !string.IsNullOrWhiteSpace(((DataRowView)this.comboBox_Search_CM_GRADE.SelectedItem)["CD_TEXT"].ToString()))
                {
                    cm_List_Filter.ar_CM_GRADE.Add(((DataRowView)this.comboBox_Search_CM_GRADE.SelectedItem)["CD_TEXT"].ToString());
                }

                if (this.combobox_Search_CM_DUTY.SelectedIndex > 0 &&
                    !string.IsNullOrWhiteSpace(((DataRowView)this.combobox_Search_CM_DUTY.SelectedItem)["CD_TEXT"].ToString()))
                {
                    cm_List_Filter.ar_CM_DUTY.Add(((DataRowView)this.combobox_Search_CM_DUTY.SelectedItem)["CD_TEXT"].ToString());
                }

                if (this.combobox_Search_CM_POSITION.SelectedIndex > 0 &&
                    !string.IsNullOrWhiteSpace(((DataRowView)this.combobox_Search_CM_POSITION.SelectedItem)["CD_TEXT"].ToString()))
                {
                    cm_List_Filter.ar_CM_POSITION.Add(((DataRowView)this.combobox_Search_CM_POSITION.SelectedItem)["CD_TEXT"].ToString());
                }

                if (this.combobox_Search_CM_TYPE.SelectedIndex > 0 &&
                    !string.IsNullOrWhiteSpace(((DataRowView)this.combobox_Search_CM_TYPE.SelectedItem)["CD_TEXT"].ToString()))
                {
                    cm_List_Filter.ar_CM_TYPE.Add(((DataRowView)this.combobox_Search_CM_TYPE.SelectedItem)["CD_TEXT"].ToString());
                }

                //▶교회구분상세 추가
                if (this.comboBox_Search_CM_TYPE_SUB.SelectedIndex > 0 &&
                    !string.IsNullOrWhiteSpace(((DataRowView)this.comboBox_Search_CM_TYPE_SUB.SelectedItem)["CD_TEXT"].ToString()))
                {
                    cm_List_Filter.ar_CM_TYPE_SUB.Add(((DataRowView)this.comboBox_Search_CM_TYPE_SUB.SelectedItem)["CD_TEXT"].ToString());
                }

                // DateTime is read only when EditValue is set, so a cleared DateEdit leaves that
                // bound unset rather than passing a default date.
                if (this.dateEdit_Seach_CM_BIRTHDAY_START.EditValue != null)
                {
                    cm_List_Filter.date_Birthday_Start = this.dateEdit_Seach_CM_BIRTHDAY_START.DateTime;
                }
                if (this.dateEdit_Seach_CM_BIRTHDAY_END.EditValue != null)
                {
                    cm_List_Filter.date_Birthday_End = this.dateEdit_Seach_CM_BIRTHDAY_END.DateTime;
                }
                if (this.dateEdit_Search_CM_REGISTER_DATETIME_START.EditValue != null)
                {
                    cm_List_Filter.date_Regist_Date_Start = this.dateEdit_Search_CM_REGISTER_DATETIME_START.DateTime;
                }
                if (this.dateEdit_Search_CM_REGISTER_DATETIME_END.EditValue != null)
                {
                    cm_List_Filter.date_Regist_Date_End = this.dateEdit_Search_CM_REGISTER_DATETIME_END.DateTime;
                }

                // ORG Option 부서없음..
                if (this.checkBox_Search_OrgDepart_None.IsChecked == true)
                {
                    // "No department" branch: loads org-member rows for the selected year and
                    // type. yearCode is "{year}_{type}", so a year value Y and type EditValue T
                    // give "Y_T".
                    DataTable dt = ds_ucms.Tables["ORG_MEMBER"].Clone();
                    mOrgMemberSearchKey sk = new mOrgMemberSearchKey();
                    sk.yearCode = string.Format("{0}_{1}", this.combobox_Search_YearOrg.EditValue, this.combobox_Search_OrgType.EditValue);
                    sk.orgCode = cm_List_Filter.str_OrgCode;

                    // VersionControle Read.
                    App.dbCmdHelper.mOrgMember_Select_CmSeq(dt, sk);

                    // 지정되지 않은 인원.
                    cm_List_Filter.list_OrgnizedMember_NotIn.Clear();
                    foreach (DataRowView drv in dt.DefaultView)
                    {
                        // Every OM_CM_SEQ found is collected into list_OrgnizedMember_NotIn, which
                        // is emptied first so earlier sequence numbers do not accumulate.
                        cm_List_Filter.list_OrgnizedMember_NotIn.Add(drv["OM_CM_SEQ"].ToString());
                    }
                }
                else
                {
                    // Department branch, used only when the checkbox is off and a department is
                    // selected. The year/type existence check repeats the one in m_Init_OrgDepart.
                    if (this.lookup_OrgDepart.SelectedIndex >= 0)
                    {
                        // Year Read
                        string st_Year = this.combobox_Search_YearOrg.EditValue.ToString();
                        // OrgType Read
                        string st_OrgType = ((DataRowView)this.combobox_Search_OrgType.SelectedItem)["CD_VALUE"].ToString();
                        // Orgcode Read
                        string st_OrgCode = ((DataRowView)this.lookup_OrgDepart.SelectedItem)["CD_CODE"].ToString();

                        this.dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ", st_Year.ToString(), st_OrgType);
                        if (this.dtOrgYearInfo.DefaultView.Count == 0)
                        {
                            // Returning here skips the query and the counter update below, so the
                            // grid keeps its previous rows and count.
                            return;
                        }

                        string v1 = st_Year.ToString();
                        string v2 = st_OrgType;
                        // Resolves the same source name that m_Init_OrgDepart used to load the
                        // departments, keeping search and lookup consistent.
                        string st_OrgTableName = App.dbCmdHelper.mOrg_Get_DbName(v2.ToString(), v1.ToString());

                        string v3 = v1;
                        string v4 = v2;
                        cm_List_Filter.is_OrgDepart_Search = true;
                        cm_List_Filter.str_OrgTableName = st_OrgTableName;
                        // Same "{year}_{type}" form as the yearCode key above. The department code
                        // is taken from the lookup's EditValue.
                        cm_List_Filter.str_OrgYearCode = string.Format("{0}_{1}", v3, v4);
                        cm_List_Filter.str_OrgCode = (this.lookup_OrgDepart.EditValue).ToString();
                    }
                }




                //------------------------------------------------------------------------------------------
                // 메인화면의 summary 클릭시 추가 검색조건
                //------------------------------------------------------------------------------------------
                switch (argChartType)
                {
                    // Chart criteria come from diagram_1_MouseUp and are added on top of the
                    // control criteria. Types "1" and "2" set an age range parsed from VALUE and a
                    // gender code from CODE. A VALUE that is not an integer throws
                    // FormatException, which the catch below reports.
                    case "1":
                    case "2":
                        cm_List_Filter.age_Range = int.Parse(argChartData["VALUE"].ToString());
                        cm_List_Filter.st_CM_GENDER_CODE = argChartData["CODE"].ToString();
                        break;
                    case "3":
                        // Type "3" replaces ar_CM_DUTY with a new one-item list, so a duty chosen
                        // in the detail combo is dropped in favour of the clicked bar's
                        // TOT_ACCOUNT.
                        cm_List_Filter.ar_CM_DUTY = new System.Collections.ArrayList();
                        cm_List_Filter.ar_CM_DUTY.Add(argChartData["TOT_ACCOUNT"].ToString());
                        break;
                    case "4":
                        // Type "4" filters by grade code rather than grade text, using the bar's
                        // CODE.
                        cm_List_Filter.ar_CM_GRADE_Code = new System.Collections.ArrayList();
                        cm_List_Filter.ar_CM_GRADE_Code.Add(argChartData["CODE"].ToString());
                        break;

                    case "5":
                        // Type "5" limits the search to one birthday month parsed from the bar's
                        // MM column.
                        cm_List_Filter.month_Birthday = int.Parse(argChartData["MM"].ToString());
                        break;

                }

                // Clearing before the fill means a failed query leaves the grid empty instead of
                // showing stale rows.
                this.dtChrist.Clear();
                App.dbCmdHelper.fChristMemberSelect(dtChrist, null, cm_List_Filter, null);

            }
            catch (Exception ex)
            {
                // Query and parse errors are shown together with any inner exception message and
                // are not rethrown, so the callers' finally blocks still restore the page.
                MessageBox.Show(ex.Message + "\n" + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }

            // Formats with thousands grouping: 1234 rows show as "1,234" and 0 rows as "0".
            if (this.dtChrist != null)
                this.textBlock_Search_List_Cnt.Text = this.dtChrist.Rows.Count.ToString("###,##0");
        }

        //
        /// <summary>
        /// 교인관리 대상자 DataRow를 찾아 상세정보를 Open
        /// </summary>
        private void mUser_OpenPop_Christ_Mody()
        {
            // The detail page is refused while the Excel bulk page is showing in navFrame2;
            // mUser_OpenPop_ExcelBulkPage applies the mirror rule.
            if (navFrame2.Visibility == Visibility.Visible)
                return;
            if (this.christList_GridControl.SelectedItem == null)
                return;

            DataRow dr = ((DataRowView)this.christList_GridControl.SelectedItem).Row;
            // Rows whose CM_SEQ is blank or DBNull have no record to open, so nothing happens.
            if (string.IsNullOrWhiteSpace(dr["CM_SEQ"].ToString()))
                return;


            try
            {
                // The page is disabled and the loading overlay shown. finally restores both even
                // when an exception leaves the method, because there is no catch here.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();



                // One detail page instance is kept and re-initialised for each open.
                if (this.pageChristDetail == null)
                    this.pageChristDetail = new ChristDetailPage();

                // Opens in Mody mode. The (long) cast needs CM_SEQ to be stored as Int64,
                // otherwise it throws InvalidCastException. The shared member table and the
                // selected row are handed to the detail page.
                this.pageChristDetail.ChristianDetail_Init(EmPageActMove.Mody, (long)dr["CM_SEQ"], this.dtChrist, dr);

                // Navigate first, then give the page its parent frame, then call button_Show, in
                // that order.
                navFrame.Navigate(this.pageChristDetail);
                pageChristDetail.obj_Parent = navFrame;
                pageChristDetail.button_Show(null, null);



            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        //
        /// <summary>
        /// 조건조회화면의 컨트롤과 대상자grid 초기화 후 입력화면 팝업
        /// </summary>
        private void mUser_OpenPop_Christ_Insert()
        {
            // Like editing, inserting is refused while the Excel bulk frame is visible.
            if (navFrame2.Visibility == Visibility.Visible)
                return;

            this.IsEnabled = false;
            try
            {

                if (this.pageChristDetail == null)
                    this.pageChristDetail = new ChristDetailPage();

                // Insert mode passes no sequence number and no row, only the shared table.
                this.pageChristDetail.ChristianDetail_Init(EmPageActMove.Insert, null, this.dtChrist, null);


                navFrame.Navigate(this.pageChristDetail);
                pageChristDetail.obj_Parent = navFrame;
                pageChristDetail.button_Show(null, null);


            }
            finally
            {
                this.IsEnabled = true;
            }

            //------------------------------------------------------------
            // 채번작업
            m_Christ_Count();

        }
        //
        /// <summary>
        /// 간편등록(사이드바)
        /// 조건조회화면의 컨트롤과 대상자grid 초기화 후 입력화면 팝업
        /// </summary>
        private void mUser_OpenPop_Christ_Simple_Insert()
        {
            // Thread...
            this.Dispatcher.Invoke(new ThreadStart(() =>
            {
                // Dispatcher.Invoke waits for the delegate to finish, so the modal list window
                // runs and closes before this method returns.
                try
                {
                    this.IsEnabled = false;


                    // A new simple-entry window is created for every click and shown modally while
                    // the page is disabled. Errors are shown and not rethrown.
                    _100102_Christ_Simple_List win = new _100102_Christ_Simple_List();
                    win.ShowDialog();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("오류:" + ex.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    this.IsEnabled = true;
                }
            }), DispatcherPriority.Render);
        }

        //
        /// <summary>
        /// 교인 단체 저장하기 화면
        /// </summary>
        private void mUser_OpenPop_ExcelBulkPage()
        {
            // Mirror of the detail-page rule: the bulk page is refused while navFrame is visible.
            if (navFrame.Visibility == Visibility.Visible)
                return;

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // One bulk-update page instance is kept and reused across opens.
                if (this.pageChristExcelBulk == null)
                    this.pageChristExcelBulk = new _100108_Christ_ExcelBulk_Update();

                // The bulk page uses the second frame, navFrame2, which is the frame the
                // detail-page methods check.
                navFrame2.Navigate(this.pageChristExcelBulk);
                pageChristExcelBulk.obj_Parent = navFrame2;
                pageChristExcelBulk.button_Show(null, null);



            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }

        //
        /// <summary>
        /// 요약 정보 조회해오기
        /// </summary>
        private void mUser_Summary_Select()
        {
            //--------------------------------------------------
            // 코드 조회하기
            if (dsUcmsCode == null)
                this.dsUcmsCode = new DsUCMS();

            // Both datasets are created on the first call and reused afterwards.
            if (dsChartData == null)
                this.dsChartData = new DsChartControl();

            // These four tables are cleared and refilled at the end of the method, after the
            // radio-button branch has run.
            DataTable dtAll = this.dsChartData.Tables["Christ_Member_AllCount"];
            DataTable dtGraph2 = this.dsChartData.Tables["Christ_Gender_Acount1"];
            DataTable dtGraph3 = this.dsChartData.Tables["Christ_Gender_Acount2"];
            DataTable dtGraph4 = this.dsChartData.Tables["Christ_Duty_Account"];


            //--------------------------------------------------
            // Bar 초기화
            this.bar2DSeries2D_1.DataSource = null;
            this.bar2DSeries2D_2.DataSource = null;
            this.bar2DSeries2D_3.DataSource = null;
            // Series 3 is bound to the duty table before that table is refilled below, so the
            // refill appears in the chart without rebinding.
            this.bar2DSeries2D_3.DataSource = dtGraph4.DefaultView;

            // All five series are hidden first, so only the series the radio branch turns back on
            // are shown.
            this.bar2DSeries2D_1.Visible = false;
            this.bar2DSeries2D_2.Visible = false;
            this.bar2DSeries2D_3.Visible = false;
            this.bar2DSeries2D_4.Visible = false;
            this.bar2DSeries2D_5.Visible = false;



            // The checked radio button picks the chart. Series 1 and 2 show the two age/gender
            // sets, series 4 the grade summary, and series 5 the second table returned by the
            // birthday summary.
            if (this.radioButton_Date_01.IsChecked == true)
            {
                this.xChartTitle.Content = "직분별 통계";
                this.bar2DSeries2D_3.Visible = true;
            }
            else if (this.radioButton_Date_02.IsChecked == true)
            {
                this.xChartTitle.Content = "연령대별(남/녀) 통계";
                this.bar2DSeries2D_1.Visible = true;
                this.bar2DSeries2D_2.Visible = true;

                // The two series get separate tables from the same helper, called with the codes
                // shown.
                DataTable dtG101 = App.dbCmdHelper.mChrist_Gender_Get_AllAgeGender("", "SA101");
                DataTable dtG102 = App.dbCmdHelper.mChrist_Gender_Get_AllAgeGender("", "SA102");

                this.bar2DSeries2D_1.DataSource = dtG101.DefaultView;
                this.bar2DSeries2D_2.DataSource = dtG102.DefaultView;
            }
            else if (this.radioButton_Date_03.IsChecked == true)
            {
                this.xChartTitle.Content = "신급별 통계";
                this.bar2DSeries2D_4.Visible = true;
                DataTable dtGrade = App.dbCmdHelper.mChrist_Get_Summary_CM_Grace();
                this.bar2DSeries2D_4.DataSource = null;
                this.bar2DSeries2D_4.DataSource = dtGrade.DefaultView;
            }
            else if (this.radioButton_Date_04.IsChecked == true)
            {
                this.xChartTitle.Content = "생일자별(월별) 통계";
                this.bar2DSeries2D_5.Visible = true;
                var dtGradeList = App.dbCmdHelper.MChrist_Get_Summary_CM_Birthday("月");

                // The helper returns a list of tables; only the table at index 1 is bound to the
                // chart.
                var dt1 = dtGradeList[0];
                var dt2 = dtGradeList[1];

                this.bar2DSeries2D_5.DataSource = null;
                this.bar2DSeries2D_5.DataSource = dt2;
            }
            else
            {
                // With no radio button checked, the method leaves before the totals are refreshed,
                // so the four tables keep their previous contents.
                return;
            }

            //// 전체인원수
            dtAll.Clear();
            // Total member count, refreshed last whatever chart type is selected.
            App.dbCmdHelper.mChrist_Get_AllMember(dtAll);

            //// 남녀비율
            dtGraph3.Clear();
            App.dbCmdHelper.mChrist_Gender_Get_AllGender(dtGraph3);

            //// 연령대별 남여 비율
            dtGraph2.Clear();
            App.dbCmdHelper.mChrist_Gender_Get_AllAge(dtGraph2);

            //// 직분별 비율
            dtGraph4.Clear();
            App.dbCmdHelper.mChrist_Gender_Get_AllDuty(dtGraph4);
        }

        //
        /// <summary>
        /// 체크표시 전체선택
        /// </summary>
        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Without a bound source there is nothing to toggle.
            if (this.objGridControl.ItemsSource == null)
                return;

            // Works on the underlying table, so rows hidden by a view filter are toggled too.
            DataTable dtd = (this.objGridControl.ItemsSource as DataView).Table;
            if (dtd.Rows.Count < 1)
                return;

            // The first row decides the direction. If it is checked, every row is unchecked; if it
            // is false or DBNull (the as-cast gives null), every row is checked. Rows [true,
            // false] become [false, false]; rows [false, true] become [true, true].
            var isCheck = dtd.Rows[0][this.str_Grid_Checked_FieldName] as bool?;

            if (isCheck == true)
            {
                foreach (DataRow dr in dtd.Rows)
                {
                    dr[this.str_Grid_Checked_FieldName] = false;
                }

                return;
            }

            foreach (DataRow dr in dtd.Rows)
            {
                dr[this.str_Grid_Checked_FieldName] = true;
            }
        }

        #endregion

        #region 주요 처리 Event

        private void christList_TableView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // 현재 Focus 된 Row가 없다는 것은, 자동으로 재 조회 됬다는 것을 의미
            if (this.objGridControl.GetFocusedRow() == null)
            {
                // No focused row, for example right after the grid was refilled, disables the
                // delete button until a row is focused again.
                this.button_Select_Delete.IsEnabled = false;
                return;
            }
            this.button_Select_Delete.IsEnabled = true;
        }

        // 교인 선택 삭제
        private void button_DefaultTop_Christ_Delete_Click(object sender, RoutedEventArgs e)
        {
            bool boChecked = false;

            foreach (DataRowView item in this.dtChrist.DefaultView)
            {
                // A null or DBNull check cell counts as unchecked, which protects the bool cast.
                if ((item[this.str_Grid_Checked_FieldName] != null) && (item[this.str_Grid_Checked_FieldName] != DBNull.Value) && ((bool)item[this.str_Grid_Checked_FieldName]) == true)
                {
                    boChecked = true;
                    break;
                }
            }

            if (boChecked == false)
            {
                System.Windows.MessageBox.Show("삭제할 항목을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The default button is No, so pressing Enter on the prompt cancels the delete.
            if (System.Windows.MessageBox.Show("삭제하신 교인 데이터는 복구할수 없습니다.\n또한 헌금,심방,출결등 이전에 입력하신 데이터도 같이 삭제됩니다.\n\n정말 삭제하시겠습니까?", ""
                                    , MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                return;


            try
            {
                foreach (DataRowView item in this.dtChrist.DefaultView)
                {
                    if ((item[this.str_Grid_Checked_FieldName] != null) && (item[this.str_Grid_Checked_FieldName] != DBNull.Value) && ((bool)item[this.str_Grid_Checked_FieldName]) == true)
                    {

                        // The direct cast needs CM_SEQ to be Int64, the same requirement as when
                        // opening the detail page.
                        long l_CM_SEQ = (long)item["CM_SEQ"];

                        //----------------------------------------------------------------------------------
                        //등록된 데이터 확인 다이얼로그
                        var ls_Check = App.dbCmdHelper.fChristMember_IsInserted_Data(l_CM_SEQ);
                        // The helper's result is read as two parallel lists: flags and counts,
                        // indexes 0 to 4. Flag 0 false means the member has no data, and the user
                        // may stop the whole run.
                        var is_check = (List<bool>)ls_Check[0];
                        var il_do_counts = (List<long>)ls_Check[1];

                        if (!is_check[0])
                        {
                            if (System.Windows.MessageBox.Show(string.Format("교인: {1}의 데이터가 없습니다.\n계속 하시겠습니까?", item["CM_SEQ"].ToString(), item["CM_NAME"].ToString()), ""
                                                , MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.No)
                                break;
                        }

                        // Flags 1 to 4 each add a line with the related count formatted "#,0", so
                        // 1500 offerings show as "1,500건". An empty notice means no linked data
                        // and no extra prompt.
                        var st_Notice = "";
                        if (is_check[1]) { st_Notice = st_Notice + "헌금(수입): " + il_do_counts[1].ToString("#,0") + "건\n"; }
                        if (is_check[2]) { st_Notice = st_Notice + "심방(대상자): " + il_do_counts[2].ToString("#,0") + "건\n"; }
                        if (is_check[3]) { st_Notice = st_Notice + "심방(교역자): " + il_do_counts[3].ToString("#,0") + "건\n"; }
                        if (is_check[4]) { st_Notice = st_Notice + "출석: " + il_do_counts[4].ToString("#,0") + "건\n"; }

                        if (st_Notice.Length > 0)
                        {
                            var mr = System.Windows.MessageBox.Show("추가 데이터가 등록된 교인입니다. 삭제하시겠습니까?" + "\n\n" + "교인: " + item["CM_NAME"].ToString() + "\n" + st_Notice, ""
                                    , MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.No);
                            // No skips this member, Cancel stops the whole run, and Yes goes on to
                            // the delete below.
                            if (mr == MessageBoxResult.No) { continue; }
                            else if (mr == MessageBoxResult.Cancel) { break; }
                        }

                        // 삭제
                        if (App.dbCmdHelper.fChristMemberDelete(l_CM_SEQ) < 1)
                        {
                            // A delete that affected fewer than one record stops the run, leaving
                            // the remaining checked rows untouched.
                            System.Windows.MessageBox.Show(string.Format("교인: {0}의 데이터를 삭제하지 못하였습니다.\n재조회 후 다시 시도하여 주세요.", item["CM_NAME"].ToString()), "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                            break;
                        }


                        // 삭제 자료 제거
                        dtChrist.Rows.Remove(item.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("교인 삭제에 실패하였습니다. 화면을 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        // 엑셀 다운로드
        internal void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            // The default name and extension are used only if the user does not change them;
            // cancelling the dialog exports nothing.
            dlgSave.FileName = "교인목록";   // 기본 파일이름
            dlgSave.DefaultExt = ".xlsx";     // 기본 확장자

            // 다이얼로그를 띄운다.
            string str_FilePath = "";
            if (dlgSave.ShowDialog() == true)     //scuccess
            {
                str_FilePath = dlgSave.FileName;
            }
            else
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(str_FilePath))
                return;

            // 파일 리스트 생성을 위함
            try
            {

                // Exports what the table view shows, with gridlines off, text export mode and raw
                // data mode. Export errors are reported but not rethrown.
                DevExpress.XtraPrinting.XlsxExportOptions xlsxExportOptions = new DevExpress.XtraPrinting.XlsxExportOptions();
                xlsxExportOptions.ShowGridLines = false;
                xlsxExportOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                xlsxExportOptions.RawDataMode = true;
                christList_TableView.ExportToXlsx(str_FilePath, xlsxExportOptions);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("엑셀 출력중 오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }


        /// <summary>
        /// 교인관리 조회 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Christinfo_Search_Click(object sender, RoutedEventArgs e)
        {
            // Disable and overlay surround every search started by a button or key. finally
            // restores them and puts focus back in the simple filter box.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                // mUsr_Select_Christian catches its own query errors, so in practice finally runs
                // after a normal return.
                this.mUsr_Select_Christian();
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.textEdit_ChristSearch_Filter.Focus();
            }
        }

        private void btn_s_christ_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btn_s_attend_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btn_s_newMember_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 간단 조건조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit_ChristSearch_Filter_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Filter TextBox의 Enter키시 재조회
            TextEdit obj = sender as TextEdit;
            if (obj == null)
                return;

            // Enter runs a full search with the overlay, and Escape only clears the box without
            // searching.
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                button_Christinfo_Search_Click(null, null);
            }
            else if(e.Key == System.Windows.Input.Key.Escape)
            {
                obj.Text = "";
                obj.Focus();
            }
            else
            {
                // Any other key, including navigation keys, queries the database again directly,
                // without disabling the page or showing the overlay.
                mUsr_Select_Christian(null, null);
            }
        }

        /// <summary>
        /// 상세조회(폴더 닫힘상태) on KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_christList_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Filter TextBox의 Enter키시 재조회
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                button_Christinfo_Search_Click(null, null);
                // Handled is left false, so the Enter key continues along its normal route after
                // the search.
                e.Handled = false;
                return;
            }
        }

        //
        /// <summary>
        /// 상단 조회조건의 조회일자 변경(조건검색문 변경)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            // The command parameter is only checked for presence; any non-null value leads to the
            // same search.
            if ((sender as Button).CommandParameter == null)
                return;


            //----------------------------------
            // 조회
            button_Christinfo_Search_Click(null, null);
        }

        private void christList_TableView_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

        }

        //
        /// <summary>
        /// 교인목록 MouseUp 이벤트시 교인상세 화면 오픈.
        /// gorupRow는 처리 하지 않음
        /// 체크박스 클릭square도 처리 하지 않음
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void christList_TableView_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            //--------------------------------------------------
            // 교인정보가 조회 되지 않은 상태에서 MouseDoubleClick 이벤트로 들어오는 경우
            if (this.christList_GridControl.SelectedItem == null)
                return;


            // Sender must be the DevExpress TableView, because its hit-testing methods are used to
            // locate the click.
            e.Handled = false;
            TableView view = (TableView)sender;

            // Group rows and areas outside data rows give a negative handle and are ignored. A
            // null column, or the check column grdColumn_Checked, also returns, so ticking a
            // checkbox never opens the detail page.
            int rowHandle = view.GetRowHandleByMouseEventArgs(e);
            ColumnBase column = view.GetColumnByMouseEventArgs(e);

            // 선택된 Rowindex
            if (rowHandle < 0)
                return;

            // 체크박스Grid는 Pass..
            if (column == null || column.Name == "grdColumn_Checked")
                return;


            //-- Detail Open.
            this.mUser_OpenPop_Christ_Mody();

        }

        private void christList_TableView_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //--------------------------------------------------
            // 교인정보가 조회 되지 않은 상태에서 MouseDoubleClick 이벤트로 들어오는 경우
            if (this.christList_GridControl.SelectedItem == null)
                return;

            // Enter on a selected row opens it for editing; mUser_OpenPop_Christ_Mody applies its
            // own row and frame checks.
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                mUser_OpenPop_Christ_Mody();
                return;
            }
        }

        /// <summary>
        /// 신규등록 button clike
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Insert_Simple_Click(object sender, RoutedEventArgs e)
        {
            mUser_OpenPop_Christ_Simple_Insert();
        }

        /// <summary>
        /// 신규등록 button clike
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void button_Insert_Click(object sender, RoutedEventArgs e)
        {
            mUser_OpenPop_Christ_Insert();
        }

        /// <summary>
        /// 수정 button clike
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ShowUpdate_Click(object sender, RoutedEventArgs e)
        {

            //--------------------------------------------------
            // 교인정보가 조회 되지 않은 상태에서 MouseDoubleClick 이벤트로 들어오는 경우
            mUser_OpenPop_Christ_Mody();
        }


        private void btn_Click(object sender, RoutedEventArgs e)
        {
            string st_Tag = ((Button)sender).CommandParameter.ToString();
        }

        // Select 상태에서 그리드내의 전체 체크
        bool? bol_grid_Check_All = null;
        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            // Three-state toggle: null is turned into true, and the flip below then makes the
            // first click after construction uncheck rows. Every search sets it to false, so the
            // first click after a search checks them.
            if (!bol_grid_Check_All.HasValue)
                bol_grid_Check_All = true;


            if (sender == null)
                return;



            // With no rows the toggle is forced to true and flipped to false, so an empty grid
            // always ends in the unchecked state.
            if (dtChrist.Rows.Count < 1)
                bol_grid_Check_All = true;

            bol_grid_Check_All = !bol_grid_Check_All;

            // 데이터가 있을 경우
            if (bol_grid_Check_All == true)
            {
                // Goes through DefaultView, so only rows the current view shows are checked or
                // unchecked.
                foreach (DataRowView drv in this.dtChrist.DefaultView)
                {
                    drv.Row["CM_GRID_CHECKED"] = true;
                }
            }
            else
            {
                foreach (DataRowView drv in this.dtChrist.DefaultView)
                {
                    drv.Row["CM_GRID_CHECKED"] = false;
                }
            }
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                this.Dispatcher.BeginInvoke(new Action(() =>
                {

                }), DispatcherPriority.Normal);

                // Full re-initialisation: a new dataset, refilled combos, search defaults restored
                // by m_Init_Search_Default, and a fresh search. All filters the user set are lost.
                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// 인적사항 출력하기...
        /// Document 출력 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Print_Click(object sender, RoutedEventArgs e)
        {
            if (dtChrist.Rows.Count < 1)
            {
                System.Windows.MessageBox.Show("출력할 교인를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // Select returns the checked rows; exactly one is required, so zero or several checked
            // rows stop with a prompt.
            var drList = this.dtChrist.Select("CM_GRID_CHECKED=true");
            if (drList == null)
                return;

            if (drList.Count() != 1)
            {
                MessageBox.Show("한명만 선택해 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            DataRow drb = drList[0];

            if (string.IsNullOrWhiteSpace(drb["CM_SEQ"].ToString()))
            {
                MessageBox.Show("잘못된 데이터 입니다.(고유번호).", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The issue date printed on the certificate comes from the local clock, not the
            // database date used elsewhere.
            App.appDateTimeNowInit = DateTime.Now;
            //-------------------------------------------------------------
            // 세례증
            switch ((sender as System.Windows.Controls.Button).Name)
            {
                // The clicked button's Name chooses the output: a baptism certificate, nothing for
                // the offering button, or the member registration printout.
                case "button_Print_Baptism":
                    ChurchManager.ViewWindow.PrintTemplate.PopPrint_Certificate_Baptism pop = new ChurchManager.ViewWindow.PrintTemplate.PopPrint_Certificate_Baptism();
                    if (drb != null)
                    {
                        pop.textBlock_Number.Text = drb["CM_CODE"].ToString(); ;

                        if (drb["CM_NAME"] != null && drb["CM_NAME"] != DBNull.Value && !string.IsNullOrWhiteSpace(drb["CM_NAME"].ToString()))
                            pop.textBlock_Name.Text = drb["CM_NAME"].ToString();

                        if (drb["CM_BIRTHDAY"] != null && drb["CM_BIRTHDAY"] != DBNull.Value && !string.IsNullOrWhiteSpace(drb["CM_BIRTHDAY"].ToString()))
                        {
                            // The birthday text is split on '-', so "YYYY-MM-DD" fills year, month
                            // and day. A value with fewer parts leaves the missing fields at their
                            // template defaults.
                            string[] arrBirth = drb["CM_BIRTHDAY"].ToString().Split('-');
                            if (arrBirth.Length >= 1)
                                pop.textBlock_Birth_Year.Text = arrBirth[0].ToString();

                            if (arrBirth.Length >= 2)
                                pop.textBlock_Birth_Month.Text = arrBirth[1].ToString();

                            if (arrBirth.Length >= 3)
                                pop.textBlock_Birth_Day.Text = arrBirth[2].ToString();

                        }

                        if (drb["CM_GRADE_DATE"] != null && drb["CM_GRADE_DATE"] != DBNull.Value && !string.IsNullOrWhiteSpace(drb["CM_GRADE_DATE"].ToString()))
                        {
                            // CM_GRADE_DATE is cast to DateTime, which needs the column to hold
                            // DateTime values once the null and blank checks have passed.
                            pop.textBlock_Grade_Year.Text = ((DateTime)drb["CM_GRADE_DATE"]).Year.ToString();
                            pop.textBlock_Grade_Month.Text = ((DateTime)drb["CM_GRADE_DATE"]).Month.ToString();
                            pop.textBlock_Grade_Day.Text = ((DateTime)drb["CM_GRADE_DATE"]).Day.ToString();
                        }

                        pop.textBlock_Out_Year.Text = App.appDateTimeNowInit.Year.ToString();
                        pop.textBlock_Out_Month.Text = App.appDateTimeNowInit.Month.ToString();
                        pop.textBlock_Out_Day.Text = App.appDateTimeNowInit.Day.ToString();


                        // The pastor field is CM_GRADE_CHRIST with the substring "교회" removed.
                        if (drb["CM_GRADE_CHRIST"] != null && drb["CM_GRADE_CHRIST"] != DBNull.Value && !string.IsNullOrWhiteSpace(drb["CM_GRADE_CHRIST"].ToString()))
                            pop.textBlock_Out_Pastor.Text = drb["CM_GRADE_CHRIST"].ToString().Replace("교회", "");

                        if (drb["CM_GRADE_CHURCH"] != null && drb["CM_GRADE_CHURCH"] != DBNull.Value && !string.IsNullOrWhiteSpace(drb["CM_GRADE_CHURCH"].ToString()))
                            pop.textBlock_Out_Church.Text = drb["CM_GRADE_CHURCH"].ToString();

                    }

                    // The page is disabled during the modal print window and enabled again
                    // afterwards, with no try/finally around it.
                    this.IsEnabled = false;
                    pop.ShowDialog();
                    this.IsEnabled = true;
                    break;

                case "button_Print_Offering":
                    break;

                case "button_Print_ChristInfo":
                    // If CM_SEQ does not parse as a long, nothing is printed.
                    long l_CM_SEQ3 = 0;
                    if (long.TryParse(drb["CM_SEQ"].ToString(), out l_CM_SEQ3) == false)
                        break;

                    // 교인등록정보
                    ChurchManager.ViewWindow.PrintTemplate.PopChristianPrint win_Sig = new ChurchManager.ViewWindow.PrintTemplate.PopChristianPrint(l_CM_SEQ3);
                    win_Sig.ShowDialog();

                    break;

            }
        }

        /// <summary>
        /// 교인 추가정보 열기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_s_search_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the detail search area between Visible and Collapsed.
            if (this.grid_Search_Detail.Visibility == Visibility.Visible)
                this.grid_Search_Detail.Visibility = Visibility.Collapsed;
            else
            {
                this.grid_Search_Detail.Visibility = Visibility.Visible;

                // 조직분류 아직 않불렀우면...불러옴.
                if (this.dtOrgDepart.Rows.Count < 0)
                    this.m_Init_OrgDepart();
            }
        }

        //
        /// <summary>
        /// 화면하단 선택삭제 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Select_Delete_Click(object sender, RoutedEventArgs e)
        {
            // A new view over the member table, with only current rows whose check column is true.
            var drList = new System.Data.DataView(this.dtChrist, "CM_GRID_CHECKED=True", "", DataViewRowState.CurrentRows);
            if (drList.Count < 1)
            {
                System.Windows.MessageBox.Show("삭제하실 교인을 체크하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (System.Windows.MessageBox.Show("선택한 교인을 삭제하시겠습니까?\n삭제 처리한 자료는 복구할수 없습니다."
                                                    + "\n또한 이전 입력하신 데이터에 영향을 미칠수 있습니다."
                                               , "", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }


            //-------------------------
            foreach (DataRowView item in drList)
            {
                try
                {
                    // The linked-data check is the same as in the top delete button, but each
                    // member's errors are caught per item, so the loop goes on with the next
                    // checked row.
                    long l_CM_SEQ = (long)item["CM_SEQ"];

                    //----------------------------------------------------------------------------------
                    //등록된 데이터 확인 다이얼로그
                    var ls_Check = App.dbCmdHelper.fChristMember_IsInserted_Data(l_CM_SEQ);
                    var is_check = (List<bool>)ls_Check[0];
                    var il_do_counts = (List<long>)ls_Check[1];

                    // A member without data is removed from the grid only; no database delete call
                    // is made for it.
                    if (!is_check[0])
                    {
                        this.dtChrist.Rows.Remove(item.Row);
                        continue;
                    }

                    var st_Notice = "";
                    if (is_check[1]) { st_Notice = st_Notice + "헌금(수입): " + il_do_counts[1].ToString("#,0") + "건\n"; }
                    if (is_check[2]) { st_Notice = st_Notice + "심방(대상자): " + il_do_counts[2].ToString("#,0") + "건\n"; }
                    if (is_check[3]) { st_Notice = st_Notice + "심방(교역자): " + il_do_counts[3].ToString("#,0") + "건\n"; }
                    if (is_check[4]) { st_Notice = st_Notice + "출석: " + il_do_counts[4].ToString("#,0") + "건\n"; }

                    if (st_Notice.Length > 0)
                    {
                        if (System.Windows.MessageBox.Show("추가 데이터가 등록된 교인입니다. 삭제하시겠습니까?" + "\n\n" + "교인: " + item["CM_NAME"].ToString() + "\n" + st_Notice, ""
                                , MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                        {
                            // Declining the extra prompt leaves the whole method, so later checked
                            // members are not processed and the final confirmation is not shown.
                            return;
                        }
                    }


                    //---------------------------------------
                    App.dbCmdHelper.fChristMemberDelete(l_CM_SEQ);

                    // 삭제
                    dtChrist.Rows.Remove(item.Row);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("교인 삭제에 실패하였습니다. 화면을 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // Shown after the loop finishes, including when individual members failed and were
            // reported in the loop.
            System.Windows.MessageBox.Show("삭제 되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        private void dateEdit_Search_Local_YEAR_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

        }

        private void checkBox_Search_Local_None_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void checkBox_Search_Local_None_Unchecked(object sender, RoutedEventArgs e)
        {

        }


        private void dateEdit_Search_Teaching_Year_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

        }

        private void dateEdit_BtnInfo_Reflash_Local_YEAR_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dateEdit_BtnInfo_Reflash_Teaching_Year_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 상단조건조회의 text filtter 객체의 키 업 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_ChristDeatil_Filter_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only Enter starts a search from the detail text boxes, unlike the simple filter box,
            // which searches on every key.
            if (e.Key != System.Windows.Input.Key.Enter)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 지정 일자에 대한 상단조건조회의 combobox 객체의 키 업 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        /// <summary>
        /// 지정 일자에 대한 상단조건조회의 DateEdit 객체의 키 업 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_ChristDeatil_Filter_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 초기화버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_clear_Click(object sender, RoutedEventArgs e)
        {
            // Only resets the controls. It starts no search itself, though change handlers raised
            // by the reset can.
            this.m_Init_Search_Default();
        }

        private void dateEdit_Search_OM_YEAR_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender == null)
                return;

            // A null or blank new value is not let through: the event is marked handled.
            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                e.Handled = true;
                return;
            }

            // Years before 1200 are refused the same way. NewValue is cast to DateTime, which
            // throws if the editor supplies another type.
            if (((DateTime)e.NewValue).Year < 1200)
            {
                e.Handled = true;
                return;
            }
        }

        private void dateEdit_Search_OM_YEAR_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender == null)
                return;

            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
                return;

            // Walks the call stack and returns if m_Initialize_Class is on it. Year changes made
            // during init then do not reload departments twice. Renaming m_Initialize_Class would
            // silently disable this guard.
            StackTrace t = new StackTrace();
            var c = t.FrameCount;
            for (int ii = 0; ii < c; ii++)
            {
                if (t.GetFrame(ii).GetMethod().Name.Trim() == "m_Initialize_Class")
                    return;
            }

            try
            {
                // Invoke runs at once on the UI thread to show the overlay and disable the page.
                // The department reload is only queued by BeginInvoke.
                this.Dispatcher.Invoke(new ThreadStart(() =>
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    this.IsEnabled = false;

                }), DispatcherPriority.Render);
                this.Dispatcher.BeginInvoke(new ThreadStart(() =>
                {
                    this.m_Init_OrgDepart();
                }), DispatcherPriority.Normal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // finally runs before the queued m_Init_OrgDepart, so the overlay is hidden and
                // the page enabled again while the reload is still pending.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }

        private void dateEdit_BtnInfo_Reflash_OM_YEAR_Click(object sender, RoutedEventArgs e)
        {

        }

        private void comboBox_Search_CM_HP_NO_F_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        /// <summary>
        /// 상단조건조회의 조직타입(aka 새가족 소속 So..etc) combobox 객체의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_OrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            // Skipped during init. Otherwise a type change reloads the departments but does not
            // search.
            if (this._IsFireEvent == true)
                return;

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                this.m_Init_OrgDepart();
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

        /// <summary>
        /// 상단조건조회의 조직년도(aka 년도별 새가족 So..etc) combobox 객체의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_YearOrg_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // A year change reloads the departments first, so the search that follows uses the
                // new year with no department selected.
                this.m_Init_OrgDepart();
                button_Christinfo_Search_Click(null, null);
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

        /// <summary>
        /// 상단 조건조회의 조직분류를 지워버리는 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInfo_Clear_OrgDepart_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            // Clearing the department removes that criterion, and the list is searched again at
            // once.
            this.lookup_OrgDepart.EditValue = null;
            this.button_Christinfo_Search_Click(null, null);
        }

        /// <summary>
        /// 상단조건조회의 순장여부(aka 순 너 있니) CheckBox의 체크 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Search_Teaching_Year_Non_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            // Both checkbox events search again immediately unless init is running.
            this.button_Christinfo_Search_Click(null, null);
        }

        /// <summary>
        /// 상단조건조회의 순장여부(aka 순 너 있니) CheckBox의 체크해체 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Search_Teaching_Year_Non_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 순(aka teacher) 리스트 comboBox 의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookup_OrgDepart_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            // m_Init_OrgDepart also sets this lookup's EditValue to null, and outside init that
            // can land here and start another search.
            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 성별 comboBox 의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_GENDER_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            // Each detail combo handler follows the same rule: ignore a null sender, ignore
            // changes during init, otherwise run the full search with the overlay.
            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 상태 comboBox 의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_STATUS_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 신급 comboBox 의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_GRADE_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 교인구분 comboBox 의 index 변경 이벤트(대형 마다 구분 하여 분별로 짤라 사용하게 함)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_CM_TYPE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 교인구분상세 comboBox 의 index 변경 이벤트(대형 마다 구분 하여 분별로 짤라 사용하게 함)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_TYPE_SUB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 직분 comboBox 의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 상단조건조회의 직분구분 12 comboBox 의 index 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_CM_POSITION_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
                return;

            if (this._IsFireEvent == true)
                return;

            this.button_Christinfo_Search_Click(null, null);
        }

        //
        /// <summary>
        /// 엑셀 대량 정보 업데이트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Excel_Upload_Click(object sender, RoutedEventArgs e)
        {
            this.mUser_OpenPop_ExcelBulkPage();
        }

        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            // The dashboard opens to 280 on mouse enter.
            this.grid_Dash.Visibility = Visibility.Visible;
            this.border_Dash.Height = 280;
        }

        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            // While the pin checkbox is checked, the dashboard stays open when the mouse leaves;
            // otherwise it collapses to 20 and its grid is hidden.
            if (this.checkBox_Dash_Pin.IsChecked == true)
                return;

            this.grid_Dash.Visibility = Visibility.Hidden;
            this.border_Dash.Height = 20;
        }

        private void christList_TableView_MouseUp_1(object sender, MouseButtonEventArgs e)
        {

        }

        private void chart_c1_TableView_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void radioButton_Date_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The page is disabled before the _IsFireEvent check. Returning early still passes
                // through finally, so the page is re-enabled either way.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();


                if (this._IsFireEvent == true)
                    return;

                // A radio click runs the member search; the chart itself is rebuilt by
                // mUser_Summary_Select.
                this.button_Christinfo_Search_Click(null, null);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void diagram_1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Hit-tests the click against chart_c1. Only a series point whose Tag is a DataRowView
            // can drive a search.
            var sp = this.chart_c1.CalcHitInfo(e.GetPosition(chart_c1)).SeriesPoint;
            if (sp != null)
            {
                if (sp.Tag == null)
                    return;

                DataRowView drv = sp.Tag as DataRowView;
                if (drv == null)
                    return;

                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                try
                {
                    string st_name = "";
                    // Maps the series name to the chart criterion type read by
                    // mUsr_Select_Christian. A series not listed here leaves the name empty, and
                    // no search runs.
                    switch (sp.Series.Name)
                    {
                        case "bar2DSeries2D_1":
                            st_name = "1";
                            break;
                        case "bar2DSeries2D_2":
                            st_name = "2";
                            break;
                        case "bar2DSeries2D_3":
                            st_name = "3";
                            break;
                        case "bar2DSeries2D_4":
                            st_name = "4";
                            break;
                        case "bar2DSeries2D_5":
                            st_name = "5";
                            break;
                    }

                    if (string.IsNullOrEmpty(st_name) || drv == null)
                        return;


                    // Called directly rather than through the search button, so the chart
                    // criterion is combined with whatever the detail controls currently hold.
                    mUsr_Select_Christian(st_name, drv.Row);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                finally
                {
                    this.IsEnabled = true;
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                }
            }
        }

        //
        /// <summary>
        /// 인적사항 상세정보 창 열기 --- (Account) 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_show_setup_acc_Click(object sender, RoutedEventArgs e)
        {
            // The account window is modal. After it closes, the whole page is re-initialised so
            // changes made there appear in the lists.
            ChristAccountWindow win = new ChristAccountWindow();
            win.ShowDialog();

            this.button_c_reflash_Click(null, null);
        }

        /// <summary>
        /// 화면 닫기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes this page through the shared helper, identified by its OpenLayoutContent
            // value.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenChristianManage);
        }
        #endregion
    }
}
