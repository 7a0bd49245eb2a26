/*
 * Drives a WPF page that shows church members' birthday statistics beside a member list filtered
 * by birthday and organization department. On the first Loaded, m_Initialize_Class builds a fresh
 * dataset and fills the lookup tables and controls while _IsFireEvent mutes the change handlers.
 * It then calls m_Search_OptionYearList_Select, which sets the date range, loads the day or month
 * statistics and runs the member query. Most user actions end in button_Christinfo_Search_Click or
 * mUsr_Select_Christian, which turn the date range, text and department into a ChristListSearchKey
 * and refill dtChrist, the grid's source. Clicks on the statistics grids or chart points narrow
 * the date range and search again, and double-clicking a member opens a reused ChristDetailPage in
 * navFrame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Charts;
using Microsoft.Win32;
using DevExpress.XtraPrinting;
using ChurchManager.Library;
using Popbill;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100103_christ_birthday.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristBirthdayPage : UserControl
    {
        /// <summary>
        /// Set in the constructor and cleared on the first Loaded event, so a later Loaded (WPF
        /// raises it again whenever the control re-enters the visual tree) does not run
        /// m_Initialize_Class a second time.
        /// </summary>
        private bool    win_is_class_Initialized_Proc = false;          // 초기화 실행 플레그
        /// <summary>
        /// Read by the change handlers below: while it is true they return at once.
        /// m_Initialize_Class sets it for the whole setup, so selections made in code, such as
        /// SelectedIndex = 0, do not start searches.
        /// </summary>
        private bool    _IsFireEvent                  = false;          // 강제 이벤트 미발생 플레그 (true = 발생 함, false = 발생 안함)

        /// <summary>
        /// Recreated on every m_Initialize_Class run; dtChrist points into it, so the grid is
        /// rebound to the new member table each time.
        /// </summary>
        private DsUCMS ds_ucms;
        /// <summary>
        /// The CHRIST_MEMBER table of ds_ucms and the member grid's source; mUsr_Select_Christian
        /// clears and refills it, and the check handlers write its CM_GRID_CHECKED column.
        /// </summary>
        private DataTable dtChrist;
        /// <summary>
        /// Schema copy of CHRIST_CODE holding the organization types shown in
        /// combobox_Search_OrgType; each row's CD_VALUE selects the year info and the department
        /// table.
        /// </summary>
        private DataTable dtOrgType;
        /// <summary>
        /// Year and type rows (OY_YEAR, OY_TYPE). Each lookup overwrites its DefaultView.RowFilter,
        /// and a filtered count of zero means no department table exists for that year and type.
        /// </summary>
        private DataTable dtOrgYearInfo;
        /// <summary>
        /// Source of lookup_OrgDepart; emptied at the start of every m_Init_OrgDepart, so a failed
        /// or skipped load leaves no stale departments.
        /// </summary>
        private DataTable dtOrgDepart;

        /// <summary>
        /// Search key handed to fChristMemberSelect; cleared with Data_Clear_ALL and rebuilt at the
        /// start of every search, so no condition carries over from the previous query.
        /// </summary>
        ChristListSearchKey cm_List_Filter;


        /// <summary>
        /// Set in m_Init_Data_Control to the member grid and its table view; the all-check button
        /// reads the grid's ItemsSource through this reference.
        /// </summary>
        private GridControl             objGridControl;                 // base grid관리 객체
        private GridViewBase            objGridViewBase;                // base grid관리 객체
        /// <summary>
        /// Holds CM_GRID_CHECKED, the same column name the other check handlers spell out directly.
        /// </summary>
        private string                  str_Grid_Checked_FieldName;     // 일괄 체크 필드명

        /// <summary>
        /// Year used for every date range and for the department table lookup; zero until
        /// m_Initialize_Class copies the server year into it.
        /// </summary>
        private int init_birthday_year = 0;


        /// <summary>
        /// Created on first use by mUser_OpenPop_Christ_Mody and reused afterwards; each opening
        /// initializes it again with the chosen row.
        /// </summary>
        private ChristDetailPage pageChristDetail = null;

        public ChristBirthdayPage()
        {
            InitializeComponent();

            win_is_class_Initialized_Proc = true;           // InitializeComponent 가 실행된다면 초기화도 된 것으로 처리 실행 하지 않음
        }


        #region  ------------[양식 기본 이벤트]

        /// <summary>
        /// 양식 로딩 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event( object sender , RoutedEventArgs e )
        {
            // Only the first Loaded after construction passes; clearing the flag makes every later
            // Loaded return at once.
            if ( win_is_class_Initialized_Proc )
            {
                win_is_class_Initialized_Proc = false;
            }
            else
            {
                return;
            }

            this._IsFireEvent = false;

            this.m_Initialize_Class();
        }

        #endregion [양식 기본 이벤트] END


        #region [ 양식 기본 함수]

        /// <summary>
        /// 양식에 따른 객체 초기화화
        /// </summary>
        private void m_Initialize_Class()
        {

            try
            {


                // Mutes the change handlers while the controls below are filled and selected; the
                // finally block clears the flag even if a step throws.
                this._IsFireEvent = true;

                // Must run first: it creates the tables and binds the controls that the later
                // steps select from, and it refreshes App.appDateTimeNowInit, from which the year
                // and month below are read.
                this.m_Init_Data_Control();
                this.m_Init_Control();                                      // 콘트롤 초기화
                this.m_Init_Search_Default();                                     // 검색조건 초기화

                // Set after the server date refresh and before m_Init_OrgDepart, whose year info
                // filter uses this value; moving it later would look up departments for year 0 on
                // the first load.
                this.init_birthday_year = App.appDateTimeNowInit.Year;

                this.radioButton_Date_01.IsChecked = false;
                this.comboBox_Date_01.IsEnabled = false;
                // The month is 1 to 12 and the combo is zero-based, so May becomes index 4. The
                // combo stays disabled because year mode is the starting state.
                this.comboBox_Date_01.SelectedIndex = App.appDateTimeNowInit.Month - 1;

                // Year mode is the default, so the first search covers 1 January to 31 December of
                // init_birthday_year.
                this.radioButton_Date_02.IsChecked = true;

                // Loads the departments for the organization type selected during setup and the
                // current year.
                this.m_Init_OrgDepart();
                

                this.textEdit_ChristSearch_Filter.Focus();
                this._IsFireEvent = false;
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                this._IsFireEvent = false;
            }

            // Runs after the finally block has cleared _IsFireEvent. It sets the date range from
            // the radio state chosen above, then loads the statistics and the member list in that
            // order.
            this.m_Search_OptionYearList_Select();

        }


        /// <summary>
        /// Builds a new dataset and fills the lookup tables and bindings. Errors from the database
        /// calls are shown in a message box and swallowed, so initialization goes on with whatever
        /// was loaded.
        /// </summary>
        private void m_Init_Data_Control()
        {
            // Server date, later read for init_birthday_year and for the default month.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            this.cm_List_Filter = new ChristListSearchKey();
            this.cm_List_Filter.Data_Clear_ALL();

            // A new DsUCMS replaces the previous one on each initialization; the grid is rebound
            // to its CHRIST_MEMBER table further down.
            this.ds_ucms = null;
            this.ds_ucms = new DsUCMS();
            this.dtChrist = this.ds_ucms.Tables["CHRIST_MEMBER"];
            this.dtChrist.Clear();
            this.ds_ucms.Tables["CHRIST_CODE"].Clear();
            this.ds_ucms.Tables["CHRIST_CODE_DEFINE"].Clear();


            // DataTable.Clone copies only the schema, so these tables start empty and are
            // independent of ds_ucms.
            this.dtOrgType = this.ds_ucms.Tables["CHRIST_CODE"].Clone();
            this.dtOrgType.Clear();
            this.dtOrgYearInfo = this.ds_ucms.Tables["ORG_YEAR"].Clone();
            this.dtOrgYearInfo.Clear();
            this.dtOrgDepart = this.dtOrgDepart = this.ds_ucms.Tables["ORG_DEPART"].Clone();
            this.dtOrgDepart.Clear();


            try
            {
                // First call inside the try: if it throws, the grid, the combos and the lookup
                // below are left unbound.
                App.dbCmdHelper.mChristCode_Fill(this.ds_ucms);


                this.str_Grid_Checked_FieldName = "CM_GRID_CHECKED";
                this.objGridControl = this.christList_GridControl;
                this.objGridViewBase = this.christList_TableView;

                // Grid 디폴트 셋팅
                this.objGridControl.ItemsSource = this.dtChrist.DefaultView;


                #region ------[교회 조직 분류]
                DataTable dt = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();
                App.dbCmdHelper.mChristCode_TreeSelect(dt, false, true, false, 18);

                this.dtOrgType.Clear();
                // Fills dtOrgType, which the organization type combo below shows.
                App.dbCmdHelper.mChristCode_Select(this.dtOrgType, false, null, null, 1716);

                this.combobox_Search_OrgType.ItemsSource = this.dtOrgType.DefaultView;
                // Picking the first type here starts no search, because _IsFireEvent is true
                // throughout initialization.
                this.combobox_Search_OrgType.SelectedIndex = 0;

                #endregion


                #region ------[교회 조직 분류]
                // Loads the year and type pairs once; m_Init_OrgDepart and mUsr_Select_Christian
                // filter this table instead of querying again.
                App.dbCmdHelper.mCodeYearInfoYear_Select(this.dtOrgYearInfo);

                // Bound once; m_Init_OrgDepart refills the same table, so the lookup follows
                // without rebinding.
                this.lookup_OrgDepart.ItemsSource = this.dtOrgDepart.DefaultView;


                #endregion




            }
            catch ( Exception ex )
            {
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E:180 " + ex.Message , "" , MessageBoxButton.OK , MessageBoxImage.Error );
               

            }


        }

        /// <summary>
        /// Refills dtOrgDepart for the selected organization type and init_birthday_year. It
        /// returns early with an empty list when no type is selected or when dtOrgYearInfo has no
        /// row for that year and type; only a successful load clears the lookup's selection.
        /// </summary>
        private void m_Init_OrgDepart()
        {

            this.dtOrgDepart.Clear();
            DataRowView drv = this.combobox_Search_OrgType.SelectedItem as DataRowView;
            if(drv == null)
            {
                MessageBox.Show("조직분류를 선택하여 주세요." , "" , MessageBoxButton.OK , MessageBoxImage.Information , MessageBoxResult.OK);
                return;
            }



            // For year 2024 the filter reads OY_YEAR=2024 AND OY_TYPE='<CD_VALUE>'. The filter
            // stays on the view after the method returns.
            this.dtOrgYearInfo.DefaultView.RowFilter = string.Format( " OY_YEAR={0} AND OY_TYPE='{1}' " , this.init_birthday_year.ToString() , drv["CD_VALUE"].ToString() );
            if (this.dtOrgYearInfo.DefaultView.Count == 0)
            {
                // No year entry means there is no department table to ask for; the lookup stays
                // empty and no message is shown.
                return;
            }


            string str_yy = this.init_birthday_year.ToString();
            string str_type = drv["CD_VALUE"].ToString();

            // The department table's name is derived from the type and the year by
            // mOrg_Get_DbName.
            string tbl_nm = App.dbCmdHelper.mOrg_Get_DbName( str_type.ToString() , str_yy.ToString());


            #region ------[조직코드 불러오기]
            try
            {
                App.dbCmdHelper.mCodeYear_Select(tbl_nm, this.dtOrgDepart, null, null, true);
            }
            catch ( Exception ex )
            {
                // On a load failure the method returns before clearing the lookup value, leaving
                // dtOrgDepart empty.
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message , "[에러:151]" , MessageBoxButton.OK , MessageBoxImage.Error);
                return;

            }

            // The previous selection belongs to the former list, so it is cleared after every
            // successful reload.
            this.lookup_OrgDepart.EditValue = null;
            
            #endregion
        }

        /// <summary>
        /// Resets the result counter above the grid to 0 until the first search fills it.
        /// </summary>
        private void m_Init_Control()
        {
            this.textBlock_Search_List_Cnt.Text = "0";
        }

        /// <summary>
        /// 검색조건 초기화
        /// </summary>
        private void m_Init_Search_Default()
        {

            // 검색식 폼 정리
            if (combobox_Search_OrgType.EditValue == null)
            {
                // Picks the first type only when none is selected, so a chosen type survives a
                // reset.
                this.combobox_Search_OrgType.SelectedIndex = 0;
            }


            // Clears the chosen department; the date range controls are not reset here.
            this.lookup_OrgDepart.EditValue = null;

            // Emptying the text means the next search sets no ar_VarietySearch.
            this.textEdit_ChristSearch_Filter.Text = "";

        }

        /// <summary>
        /// 새가족 총 인원을 카운트한다.
        /// </summary>
        /// <returns></returns>
        private int m_Christ_Count()
        {
            int int_retVal = 0;

            // Returns whatever mChrist_MaxCount reports, unchanged.
            int_retVal = App.dbCmdHelper.mChrist_MaxCount();


            return int_retVal;
        }

        /// <summary>
        /// [SQL] 교인 검색한다.
        /// </summary>
        private void mUsr_Select_Christian()
        {
            
            // Reset to false on every search, so the next press of the check toggle button checks
            // all rows of the new result.
            this.bol_grid_Check_All = false;

            try
            {
                // Starts from an empty key, so conditions from the last search, such as a
                // department or a day, do not remain.
                this.cm_List_Filter.Data_Clear_ALL();
                // Refreshes the server date before each query.
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();


                #region ------[검색 조건 적용]


                // Apostrophes are removed and surrounding spaces trimmed. Text that is empty or
                // whitespace after that sets no text condition; for example a'b is sent as ab.
                if (!string.IsNullOrWhiteSpace(this.textEdit_ChristSearch_Filter.Text.Trim().Replace("'", "")))
                {
                    cm_List_Filter.ar_VarietySearch = this.textEdit_ChristSearch_Filter.Text.Trim().Replace("'", "");
                }


                // The birthday condition is built only when both date editors show text; the start
                // is tested with IsNullOrEmpty and the end with IsNullOrWhiteSpace.
                if (!string.IsNullOrEmpty(this.dateEdit_SearchOption_S.Text) && !string.IsNullOrWhiteSpace(this.dateEdit_SearchOption_E.Text))
                {
                    // Month mode sends only a month and maybe a day, never a year, so birthdays
                    // match in any birth year.
                    if (this.radioButton_Date_01.IsChecked == true)
                    {
                        // Only the day numbers are compared. A full month such as 1 to 31 May
                        // sends month 5 alone, while a single clicked day such as 7 May to 7 May
                        // also sends day 7.
                        if(this.dateEdit_SearchOption_S.DateTime.Day != this.dateEdit_SearchOption_E.DateTime.Day)
                        {
                            cm_List_Filter.year_Birthday  = null;
                            cm_List_Filter.month_Birthday = this.dateEdit_SearchOption_S.DateTime.Month;
                            cm_List_Filter.day_Birthday   = null;
                        }
                        else
                        {
                            cm_List_Filter.year_Birthday = null;
                            cm_List_Filter.month_Birthday = this.dateEdit_SearchOption_S.DateTime.Month;
                            cm_List_Filter.day_Birthday = this.dateEdit_SearchOption_S.DateTime.Day;
                        }
                    }
                    else
                    {
                        // Year mode: a range inside one month, such as 1 to 31 March from the
                        // monthly grid or chart, sends month 3. A range that spans months, such as
                        // the default 1 January to 31 December, sends no month or day and sets
                        // is_Birthday_Regist instead.
                        if (this.dateEdit_SearchOption_S.DateTime.Month == this.dateEdit_SearchOption_E.DateTime.Month)
                        {
                            cm_List_Filter.year_Birthday = null;
                            cm_List_Filter.month_Birthday = this.dateEdit_SearchOption_S.DateTime.Month;
                            cm_List_Filter.day_Birthday = null;
                        }
                        else
                        {
                            cm_List_Filter.year_Birthday = null;
                            cm_List_Filter.month_Birthday = null;
                            cm_List_Filter.day_Birthday = null;
                            cm_List_Filter.is_Birthday_Regist = true;
                        }
                        

                    }
                    


                }

                // 조직 부서 검색
                if(this.lookup_OrgDepart.SelectedIndex >= 0)
                {
                    // Reached only when a department is selected. Casting SelectedItem assumes
                    // that an organization type is also selected whenever a department is.
                    string str_type = (this.combobox_Search_OrgType.SelectedItem as System.Data.DataRowView)["CD_VALUE"].ToString();

                    // Same year and type filter as m_Init_OrgDepart. If no row matches, the method
                    // returns here, before dtChrist is cleared, so the grid and the count keep the
                    // previous result.
                    this.dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ", this.init_birthday_year.ToString(), str_type);
                    if (this.dtOrgYearInfo.DefaultView.Count == 0)
                    {
                        return;
                    }

                    string str_yy = this.init_birthday_year.ToString();
                    string tbl_nm = App.dbCmdHelper.mOrg_Get_DbName(str_type.ToString(), str_yy.ToString());


                    this.cm_List_Filter.is_OrgDepart_Search = true;
                    this.cm_List_Filter.str_OrgTableName = tbl_nm;
                    // The year code joins year and type with an underscore: year 2024 gives 2024_
                    // followed by the CD_VALUE.
                    this.cm_List_Filter.str_OrgYearCode = $"{str_yy}_{str_type}";
                    // The department key is the lookup's EditValue.
                    this.cm_List_Filter.str_OrgCode = this.lookup_OrgDepart.EditValue.ToString();
                }


                #endregion


                // Cleared just before the fetch, so the result replaces the old rows instead of
                // being added to them.
                this.dtChrist.Clear();

                App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, this.cm_List_Filter);
            }
            catch ( Exception ex )
            {
                // Errors are shown, with the inner exception's message when there is one. The
                // count below is still updated from whatever dtChrist holds.
                MessageBox.Show( ex.Message + "\n" + ex.InnerException?.Message );
            }


            if(this.dtChrist != null)
            {
                // The ###,##0 format gives 0 for an empty result and 1,234 for 1234 rows.
                this.textBlock_Search_List_Cnt.Text = this.dtChrist.Rows.Count.ToString("###,##0");
            }
            
        }

        
        /// <summary>
        /// 새가족 상세정보 Form (수정)을 호출
        /// </summary>
        private void mUser_OpenPop_Christ_Mody()
        {
            // 누계현황 Ucl 활성화 중 넘어감
            if (this.navFrame2.Visibility == Visibility.Visible)
            {
                // While navFrame2 is showing, requests to open a member's details do nothing.
                return;
            }


            // 데이터 미존재 넘어감.
            if (this.christList_GridControl.SelectedItem == null)
            {
                return;
            }


            // DataRow
            DataRowView drv = (christList_GridControl.SelectedItem as DataRowView);
            // Rows without a CM_SEQ are not opened.
            DataRow dr = drv.Row;
            // The value is later cast straight to long, so the column must hold a long.
            if (string.IsNullOrWhiteSpace(dr["CM_SEQ"].ToString()))
            {
                return;
            }

            

            // The page is disabled while the detail page loads and re-enabled in finally, even if
            // loading throws.
            this.IsEnabled = false;

            try
            {
                // Built once and reused for every later opening; ChristianDetail_Init is called
                // each time with the new row and the shared member table.
                if (pageChristDetail == null)
                {
                    this.pageChristDetail = new ChristDetailPage();
                }

                // 상세정보 불러오기
                this.pageChristDetail.ChristianDetail_Init(EmPageActMove.Mody, (long)dr["CM_SEQ"], dtChrist, dr);





                // 화면 전환
                this.navFrame.Navigate(this.pageChristDetail);



                // Assigned after Navigate, handing the detail page the frame that now shows it.
                this.pageChristDetail.obj_Parent = this.navFrame;

                // button_Show is an event handler, called here directly with null arguments.
                this.pageChristDetail.button_Show(null , null);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }


        #region ------[신규 사용자 정보]

        /// <summary>
        /// 생일 통계 데이터를 가져온다.
        /// </summary>
        private void mUser_lv1_CM_NewMember_Select()
        {
            // Loads the birthday statistics for the current mode: in month mode a day-by-day
            // summary for init_birthday_year and the chosen month, otherwise a month-by-month
            // summary. Each call returns two tables, the first for the grid under the chart and
            // the second for the chart.
            int int_year = this.init_birthday_year;

            #region comboBox yy/mm


            if (this.radioButton_Date_01.IsChecked == true)
            {
                this.grid_info_c1.Visibility = Visibility.Visible;
                this.grid_info_c2.Visibility = Visibility.Collapsed;

                int int_year2 = int_year;
                // The combo index is zero-based, so index 4 asks for May.
                int int_month2 = this.comboBox_Date_01.SelectedIndex + 1;

                List<DataTable> dtList = App.dbCmdHelper.MChrist_Get_Summary_CM_Birthday_Days("日", int_year2, int_month2);
                DataTable dt_header = dtList[0];
                DataTable dtchar_c1 = dtList[1];


                this.chart_c1.DataSource = null;
                this.chart_c1.DataSource = dtchar_c1;



                #region ------[Grid 동적 테이블 생성]
                // The day grid's columns depend on the month's length, so they are removed and
                // rebuilt on each load, with ItemsSource detached while that happens.
                this.chart_c1_GridControl.ItemsSource = null;

                this.chart_c1_GridControl.Columns.Clear();

                
                // The first column shows the total and is bound to TT; chart_c1_TableView_MouseUp
                // treats a click on it as the whole month.
                GridColumn gc0 = new GridColumn();
                gc0.MinWidth = 70;
                gc0.Width = 70;
                gc0.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                gc0.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                gc0.Header = "합계";
                gc0.Name = "gc1_tt";
                gc0.FieldName = "TT";

                TextEditSettings tes0 = new TextEditSettings();
                tes0.HorizontalContentAlignment = DevExpress.Xpf.Editors.Settings.EditSettingsHorizontalAlignment.Center;
                gc0.EditSettings = tes0;

                this.chart_c1_GridControl.Columns.Add(gc0);




                // DAYS in the first header row gives the month's length, so the header table must
                // have at least one row. A value of 30 produces columns M1 to M30, whose numbers
                // chart_c1_TableView_MouseUp parses back into a day.
                int int_yy = int.Parse(dt_header.Rows[0]["DAYS"].ToString());
                for (int i = 1; i < int_yy + 1; i++)
                {
                    GridColumn gc = new GridColumn();

                    gc.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    gc.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                    gc.Header = i.ToString();
                    gc.Name = "gc1_" + i.ToString();
                    gc.FieldName = "M"+ i.ToString();

                    TextEditSettings tes = new TextEditSettings();
                    tes.HorizontalContentAlignment = DevExpress.Xpf.Editors.Settings.EditSettingsHorizontalAlignment.Center;
                    gc.EditSettings = tes;

                    this.chart_c1_GridControl.Columns.Add(gc);
                    

                }
                // Bound only after all columns exist.
                this.chart_c1_GridControl.ItemsSource = dt_header.DefaultView;

                #endregion

            }
            else if (this.radioButton_Date_02.IsChecked == true)
            {
                this.grid_info_c1.Visibility = Visibility.Collapsed;
                this.grid_info_c2.Visibility = Visibility.Visible;

                // The monthly summary is requested without a year or month, and this grid's
                // columns are not rebuilt here.
                List<DataTable> dtList = App.dbCmdHelper.MChrist_Get_Summary_CM_Birthday("月");
                DataTable dt_header = dtList[0];
                DataTable dtchar_c2 = dtList[1];

                this.chart_c2_GridControl.ItemsSource = null;
                this.chart_c2.DataSource = null;

                this.chart_c2_GridControl.ItemsSource = dt_header.DefaultView;
                this.chart_c2.DataSource = dtchar_c2;

            }

            #endregion comboBox yy/mm
            // The panel that matches the chosen option is shown, and both charts stay visible.
            this.grid_info_c1.Visibility = this.radioButton_Date_01.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            this.grid_info_c2.Visibility = this.radioButton_Date_01.IsChecked == true ? Visibility.Collapsed : Visibility.Visible;

            this.chart_c1.Visibility = Visibility.Visible;
            this.chart_c2.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// 새신자 현황에 대한 데이터를 갱신한다.
        /// </summary>
        private void mUser_lv1_CM_NewMember_Update()
        {
            // Disables the page and shows the loading display around the update. The finally block
            // restores both even when the update fails, and the error is shown in a message box
            // instead of being thrown.
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                App.dbCmdHelper.fCM_NewMember_Log_YearData_Update();

            }
            catch ( Exception ex )
            {
                MessageBox.Show( "새신자 현황 적용중 오류가 발생하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error );
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }


        }


        #endregion ------[신규 사용자 정보]



        #endregion

        #region ------------[Event Function]

        /// <summary>
        /// 그리드 일괄 체크 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Toggles CM_GRID_CHECKED on every row based on the first row: if row 0 is checked,
            // all rows become unchecked, otherwise all become checked. Mixed states therefore
            // resolve to the opposite of the first row.
            if (this.objGridControl.ItemsSource == null)
            {
                return;
            }

            // Works on the underlying table, so rows hidden by a view filter change too.
            DataTable dt = (this.objGridControl.ItemsSource as DataView).Table;
            if (dt.Rows.Count < 1)
            {
                return;
            }


            // The first row's value is cast to bool, so that row must hold true or false.
            if ((bool)dt.Rows[0][this.str_Grid_Checked_FieldName] == true)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr[this.str_Grid_Checked_FieldName] = false;
                }
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr[this.str_Grid_Checked_FieldName] = true;
                }

            }


        }

        /// <summary>
        /// Toggle state for button_grid_Check_Click: null before any search, set to false by each
        /// search, and flipped on every click.
        /// </summary>
        bool? bol_grid_Check_All = null;
        /// <summary>
        /// 일괄 체크 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            // A null state becomes true here and, when rows exist, is flipped to false below, so a
            // click before any search unchecks. After a search the state is false, and the first
            // click checks all rows.
            if(this.bol_grid_Check_All == null)
            {
                this.bol_grid_Check_All = true;
            }

            if(sender == null)
            {
                return;
            }
            // With no rows the state is forced to true, so the flip below leaves it false and the
            // loops have nothing to change.
            if(this.dtChrist.Rows.Count < 1)
            {
                this.bol_grid_Check_All = true;
            }
            this.bol_grid_Check_All = !this.bol_grid_Check_All;

            if (this.bol_grid_Check_All == true)
            {
                // Iterates dtChrist's DefaultView, so only the rows that view lets through are
                // changed.
                foreach (DataRowView dr in this.dtChrist.DefaultView)
                {
                    dr.Row["CM_GRID_CHECKED"] = true;
                }
            }
            else
            {
                foreach (DataRowView dr in this.dtChrist.DefaultView)
                {
                    dr.Row["CM_GRID_CHECKED"] = false;
                }
            }

        }


        /// <summary>
        /// 교인 목록 마우스 더블 클릭으로 상세정보 호출
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Needs a selected row.
            if (this.objGridControl.SelectedItem == null)
            {
                return;
            }
            TableView gridNotes = (TableView)sender;
            gridNotes.GetRowHandleByMouseEventArgs(e);

            BaseColumn bsCol = gridNotes.GetColumnByMouseEventArgs(e);
            // A double-click on the check column or outside any column is ignored, so ticking
            // boxes quickly does not open the detail page.
            if (bsCol == null || bsCol.Name == "grdColumn_Checked")
            {
                // Check Data  
                return;
            }

            // Leaves the event unhandled so it keeps routing.
            e.Handled = false;
            

            this.mUser_OpenPop_Christ_Mody();
        }

        /// <summary>
        /// TableView 의 마우스 업 이벤트(더블 클릭시)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void christList_TableView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Handles single clicks on the check column by flipping the focused row's
            // CM_GRID_CHECKED; a null, DBNull or blank value becomes false. Clicks on other
            // columns do nothing here.
            TableView gridNotes = (TableView)sender;
            gridNotes.GetRowHandleByMouseEventArgs(e);

            BaseColumn bsCol = gridNotes.GetColumnByMouseEventArgs(e);
            if (bsCol != null)
            {
                if (bsCol.Name == "grdColumn_Checked")
                {
                    // Check Data 

                    if (this.christList_GridControl.GetFocusedRow() == null || this.dtChrist.Rows.Count == 0)
                    {
                        return;
                    }

                    DataRowView drv = (DataRowView)this.christList_GridControl.GetFocusedRow();
                    DataRow dr = drv.Row;

                    if (dr["CM_GRID_CHECKED"] != null && dr["CM_GRID_CHECKED"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dr["CM_GRID_CHECKED"].ToString()))
                    {
                        if ((bool)dr["CM_GRID_CHECKED"] == true)
                        {
                            dr["CM_GRID_CHECKED"] = false;
                        }
                        else
                        {
                            dr["CM_GRID_CHECKED"] = true;
                        }
                    }
                    else
                    {
                        dr["CM_GRID_CHECKED"] = false;
                    }

                    return;
                }
            }

  
        }



        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 그리드 리스트 엑셀 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            // Asks for a target file with a default name and the .xlsx extension; cancelling, or
            // an empty path, ends without exporting.
            Microsoft.Win32.SaveFileDialog sfDialog = new Microsoft.Win32.SaveFileDialog();
            sfDialog.FileName = "교인목록";
            sfDialog.DefaultExt = ".xlsx";

            string path = "";
            if (sfDialog.ShowDialog() == true)
            {
                path = sfDialog.FileName;
            }
            else
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(path))
            {
                return;
            }
       

            // Exports the member table view with grid lines off. TextExportMode.Text writes cells
            // as text, and RawDataMode is switched on for the export.
            var options = new XlsxExportOptions();

            // 라인 숨김
            options.ShowGridLines = false;
            // 사용자지정함수 다운로드용
            options.TextExportMode = TextExportMode.Text;

            options.RawDataMode = true;
            this.christList_TableView.ExportToXlsx(path, options);
        }



        /// <summary>
        /// 새로고침 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The page is disabled during the reload and re-enabled in finally.
                this.IsEnabled = false;

                // 백그라운드 모드 전화 처리
                this.Dispatcher.BeginInvoke(
                        DispatcherPriority.Normal,
                        new Action(
                            delegate ()
                            {
                                return;
                            }
                        )
                    );


                // Re-runs the whole initialization: a new dataset, reloaded lookups, year mode
                // with the current month preselected, and fresh statistics and member searches.
                this.m_Initialize_Class();


            }
            catch ( Exception Error )
            {
                throw Error;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// 출력 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Print_Click(object sender, RoutedEventArgs e)
        {
            if (this.dtChrist.Rows.Count < 1)
            {
                MessageBox.Show("출력할 교인이 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

        }



        /// <summary>
        /// 검색 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Christinfo_Search_Click(object sender, RoutedEventArgs e)
        {
            // Shared entry point for searches: it disables the page and shows the loading display,
            // runs mUsr_Select_Christian, and in finally re-enables the page, hides the display
            // and returns focus to the text filter. Other handlers call it with null arguments.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();

 

            try
            {
                // 검색
                mUsr_Select_Christian();
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();


                this.textEdit_ChristSearch_Filter.Focus();
            }

        }


        #region [입력폼 이벤트]

        private void textEdit_ChristSearch_Filter_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            TextEdit obj = (TextEdit)sender;

            // Enter searches at once; Escape clears the filter, keeps the focus and searches with
            // no text.
            if (e.Key == Key.Return)
            {
                this.button_Christinfo_Search_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                obj.Text = "";
                obj.Focus();

                this.button_Christinfo_Search_Click(null, null);
            }
            else
            {
                // 백그라운드 모드 전화 처리
                this.Dispatcher.BeginInvoke(
                        DispatcherPriority.Background,
                        new Action(
                            delegate ()
                            {
                                // Any other key, arrows included, queues a search at Background
                                // priority. PreviewKeyDown fires before the editor applies the
                                // key, and Background work runs after input is processed, so the
                                // search reads the text including this keystroke. This path does
                                // not show the loading display.
                                this.mUsr_Select_Christian();
                            }
                        )
                    );
            }
        }

        private void comboBox_christList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.button_Christinfo_Search_Click(null, null);

                // Handled stays false, so the Enter key keeps routing after the search.
                e.Handled = false;
            }
            

        }

        #endregion [입력폼 이벤트] END


        /// <summary>
        /// 기간 빠른 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            // Any non-null CommandParameter simply triggers a search with the current range; its
            // value is not read.
            if ((sender as Button).CommandParameter == null)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }



        /// <summary>
        /// Sets the search range from the mode and init_birthday_year and shows it in the two text
        /// blocks. It then reloads the statistics and the members with the page disabled and the
        /// loading display shown.
        /// </summary>
        private void m_Search_OptionYearList_Select()
        {
            int int_year = this.init_birthday_year;
            if (this.radioButton_Date_01.IsChecked == true)
            {
                // Month mode: the range runs from the 1st to the last day of the chosen month.
                // Index 1 in 2024 gives 2024.02.01 to 2024.02.29; with no selection, the local
                // clock's month is used instead of the server date.
                int int_month = this.comboBox_Date_01.SelectedIndex;

                if (int_month >= 0)
                {
                    int_month++;
                }
                else
                {
                    int_month = DateTime.Now.Month;
                }

                DateTime dt_s = new DateTime(int_year, int_month, 1);
                // Adding a month and stepping back one day gives the month's last day, including
                // 28 or 29 for February.
                DateTime dt_e = dt_s.AddMonths(1).AddDays(-1);

                this.dateEdit_SearchOption_S.DateTime = dt_s;
                this.dateEdit_SearchOption_E.DateTime = dt_e;
                this.textBlock_Option_ViewDate_S.Text = dt_s.ToString("yyyy.MM.dd");
                this.textBlock_Option_ViewDate_E.Text = dt_e.ToString("yyyy.MM.dd");
            }
            else if (this.radioButton_Date_02.IsChecked == true)
            {
                // Year mode: 1 January to 31 December, for example 2024.01.01 to 2024.12.31. If
                // neither radio button is checked, the previous range is kept.
                DateTime dt_s = new DateTime(int_year, 1, 1);
                DateTime dt_e = dt_s.AddYears(1).AddDays(-1);

                this.dateEdit_SearchOption_S.DateTime = dt_s;
                this.dateEdit_SearchOption_E.DateTime = dt_e;
                this.textBlock_Option_ViewDate_S.Text = dt_s.ToString("yyyy.MM.dd");
                this.textBlock_Option_ViewDate_E.Text = dt_e.ToString("yyyy.MM.dd");
            }

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();



            // The statistics load before the list, and both use the mode and range just set;
            // finally restores the page and the focus even if either throws.
            try
            {
                // 검색
                this.mUser_lv1_CM_NewMember_Select();
                this.mUsr_Select_Christian();


            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();


                this.textEdit_ChristSearch_Filter.Focus();
            }
        }

     

        /// <summary>
        /// 검색조건의 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_Date_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // Ignored during initialization, when IsChecked is set in code.
            if (this._IsFireEvent)
            {
                return;
            }

            // CommandParameter w enables the month combo for month mode and y disables it for year
            // mode; any other value leaves the combo as it is. The range is recomputed in every
            // case.
            object obj = (sender as RadioButton).CommandParameter;

            if(obj.ToString() == "w")
            {
                this.comboBox_Date_01.IsEnabled = true;
            }
            else if(obj.ToString() == "y")
            {
                this.comboBox_Date_01.IsEnabled = false;
            }


            this.m_Search_OptionYearList_Select();

        }

        /// <summary>
        /// 검색조건의 콤보박스 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Date_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            // A new month recomputes the range and reloads. During initialization _IsFireEvent
            // blocks this handler, so setting SelectedIndex in code does not search.
            this.m_Search_OptionYearList_Select();
        }





        #region [엔터키 입력]

        private void textBox_ChristDeatil_Filter_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in each of these inputs starts the shared search.
            if (e.Key == Key.Return)
            {
                this.button_Christinfo_Search_Click(null, null);
            }
        }

        private void comboBox_Search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.button_Christinfo_Search_Click(null, null);
            }
        }

        private void dateEdit_ChristDeatil_Filter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.button_Christinfo_Search_Click(null, null);
            }
        }

        /// <summary>
        /// 검색조건 초기화 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Clear_Click(object sender, RoutedEventArgs e)
        {
            // Resets the text, the department and, when none is chosen, the organization type, but
            // does not run a search.
            this.m_Init_Search_Default();
        }

        /// <summary>
        /// 커스텀 날짜 키다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_Search_OM_YEAR_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // Marks the event handled for an empty value or for a year below 1200. Any other value
            // is cast to DateTime, so a value of another type would throw here.
            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                e.Handled = true;
                return;
            }

            if (((DateTime)e.NewValue).Year < 1200)
            {
                e.Handled = true;
                return;
            }
        }

        private void dateEdit_Search_OM_YEAR_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                return;
            }

            // 스택 프레임 불러오고 / 프레임 수 확인
            StackTrace objStackTrace = new StackTrace();
            // Walks the call stack and returns if m_Initialize_Class is among the callers, so
            // value changes made during initialization do not reload departments; the match uses
            // the method name alone.
            int iFrameCount = objStackTrace.FrameCount;
            for (int i = 0; i < iFrameCount; i++)
            {
                // 스택 프레임 이름 확인
                if (objStackTrace.GetFrame(i).GetMethod().Name.Trim() == "m_Initialize_Class")
                {
                    return;
                }
            }
            
           


            try
            {
                // Invoke runs synchronously at Render priority to show the loading display and
                // disable the page.
                this.Dispatcher.Invoke((ThreadStart)delegate
                {
                    // 마우스 커서(대기 표시)
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    this.IsEnabled = false;
                }, DispatcherPriority.Render);

                // BeginInvoke only queues m_Init_OrgDepart. The finally below runs before the
                // queued reload, so the page is enabled again and the loading display hidden by
                // the time the reload runs.
                this.Dispatcher.BeginInvoke((ThreadStart)delegate
                {

                    this.m_Init_OrgDepart();
                }, DispatcherPriority.Normal);


            }
            catch(Exception ex)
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
        /// 조직 분류 콤보 박스 선택시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_OrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }


            try
            {
                // Same pattern as the date editor handler: show the loading display, queue
                // m_Init_OrgDepart at Normal priority, then restore the page in finally. A type
                // change reloads the departments but does not search.
                this.Dispatcher.Invoke((ThreadStart)delegate
                {
                    // 마우스 커서(대기 표시)
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    this.IsEnabled = false;
                }, DispatcherPriority.Render);

                this.Dispatcher.BeginInvoke((ThreadStart)delegate
                {

                    this.m_Init_OrgDepart();
                }, DispatcherPriority.Normal);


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

        private void combobox_Search_YearOrg_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }



            try
            {
                // Reloads the departments synchronously, so the department selection has been
                // cleared before the search that follows. The search helper handles the page's
                // enabled state and the loading display itself, and this finally hides the display
                // again.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_Init_OrgDepart();

                this.button_Christinfo_Search_Click(null, null);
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
        /// 조직 부서 클리어
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInfo_Clear_OrgDepart_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }


            // Clears the department, then searches again with the remaining conditions.
            this.lookup_OrgDepart.EditValue = null;


            this.button_Christinfo_Search_Click(null, null);
        }






        /// <summary>
        /// These filter controls only rerun the shared search outside initialization;
        /// mUsr_Select_Christian reads just the text, the date range and the department.
        /// </summary>
        private void checkBox_Search_Teaching_Year_Non_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void checkBox_Search_Teaching_Year_Non_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void lookup_OrgDepart_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void comboBox_Search_CM_GENDER_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void comboBox_Search_CM_STATUS_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void comboBox_Search_CM_GRADE_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void combobox_Search_CM_TYPE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void comboBox_Search_CM_TYPE_SUB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }

        private void combobox_Search_CM_POSITION_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (this._IsFireEvent)
            {
                return;
            }

            this.button_Christinfo_Search_Click(null, null);
        }




        #endregion [엔터키 입력] END



        /// <summary>
        /// 검색조건 버튼 -> 상시로 이옮김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_Date_01_Click(object sender, RoutedEventArgs e)
        {

        }

        private void comboBox_Date_01_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// 데이터 가져오기 버튼 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_getData_Click( object sender , RoutedEventArgs e )
        {
        }


        /// <summary>
        /// 닫기 버튼 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Close_Click( object sender , RoutedEventArgs e )
        {
            // Closes this page through CommUtility, which identifies it by
            // OpenLayoutContent.OpenChristianBirthday.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenChristianBirthday);
        }


        /// <summary>
        /// Turns a click on the day statistics grid into a birthday range and searches. The TT
        /// total column selects the whole month of the row's YY and MM, and a column Mn selects day
        /// n alone.
        /// </summary>
        private void chart_c1_TableView_MouseUp(object sender , MouseButtonEventArgs e )
        {
            if ( sender == null )
            {
                return;
            }
            e.Handled = false;

            BaseColumn bsCol = ((TableView)sender).GetColumnByMouseEventArgs( e );

            int hit = ((TableView)sender).GetRowHandleByMouseEventArgs(e);
            // A negative row handle means the click did not land on a data row.
            if (hit < 0)
            {
                return;
            }


            if (bsCol == null )
            {
                // Check Data  
                return;
            }


            
            DataRowView drv = this.chart_c1_GridControl.GetRow(hit) as DataRowView;
            if(drv == null)
            {
                return;
            }

            string str_fieldname = bsCol.FieldName;

            if(string.IsNullOrWhiteSpace(str_fieldname))
            {
                return;
            }


            // MM is tested before the M prefix branch, where parsing the text after the M would
            // fail for MM.
            if ( str_fieldname == "TT" || str_fieldname == "MM" )
            {
                DateTime dt_s = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(drv["MM"].ToString()), 1);
                DateTime dt_e = dt_s.AddMonths(1).AddDays(-1);


                this.dateEdit_SearchOption_S.DateTime = dt_s;
                this.dateEdit_SearchOption_E.DateTime = dt_e;
            }
            else
            {
                // Field names that do not start with M leave the range unchanged, yet the search
                // below still runs.
                if (str_fieldname.Substring(0, 1) == "M")
                {
                    // Example: YY 2024, MM 5 and column M7 give 2024.05.07 as both start and end,
                    // which mUsr_Select_Christian in month mode sends as month 5, day 7.
                    DateTime dt_s = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(drv["MM"].ToString()), int.Parse(str_fieldname.Substring(1, str_fieldname.Length - 1)));
                    this.dateEdit_SearchOption_S.DateTime = dt_s;
                    this.dateEdit_SearchOption_E.DateTime = dt_s;
                }

            }


            this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
            this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");


            // The search runs with the page disabled; errors are shown, and finally restores the
            // page.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();



            try
            {
                mUsr_Select_Christian();

            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message , "" , MessageBoxButton.OK , MessageBoxImage.Error );
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }


        /// <summary>
        /// Month statistics grid: TT or YY selects the whole year of the row, and a column Mn
        /// selects month n; then the members are searched again.
        /// </summary>
        private void chart_c2_TableView_MouseUp( object sender , MouseButtonEventArgs e )
        {
            if ( sender == null )
            {
                return;
            }
            e.Handled = false;

            BaseColumn bsCol = ((TableView)sender).GetColumnByMouseEventArgs( e );

            int hit = ((TableView)sender).GetRowHandleByMouseEventArgs(e);
            if (hit < 0)
            {
                return;
            }


            if (bsCol == null )
            {
                // Check Data  
                return;
            }



            DataRowView drv = this.chart_c2_GridControl.GetRow(hit) as DataRowView;
            if (drv == null)
            {
                return;
            }

            string str_fieldname = bsCol.FieldName;

            if (string.IsNullOrWhiteSpace(str_fieldname))
            {
                return;
            }


            if ( str_fieldname == "TT" || str_fieldname == "YY" )
            {
                // A whole year spans several months, so in year mode the search sends no month and
                // sets is_Birthday_Regist.
                DateTime dt_s = new DateTime(int.Parse(drv["YY"].ToString()), 1, 1);
                DateTime dt_e = dt_s.AddYears(1).AddDays(-1);


                this.dateEdit_SearchOption_S.DateTime = dt_s;
                this.dateEdit_SearchOption_E.DateTime = dt_e;
            }
            else
            {
                if (str_fieldname.Substring(0, 1) == "M")
                {
                    // Example: YY 2024 and column M3 give 2024.03.01 to 2024.03.31; in year mode
                    // the same month at both ends sends month 3.
                    DateTime dt_s = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(str_fieldname.Substring(1, str_fieldname.Length - 1)), 1);
                    DateTime dt_e = dt_s.AddMonths(1).AddDays(-1);


                    this.dateEdit_SearchOption_S.DateTime = dt_s;
                    this.dateEdit_SearchOption_E.DateTime = dt_e;
                }

            }


            this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
            this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                mUsr_Select_Christian();

            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message , "" , MessageBoxButton.OK , MessageBoxImage.Error );
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }

        /// <summary>
        ///통계 표 클릭 이벤트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chart_Diagram_1_MouseUp( object sender , MouseButtonEventArgs e )
        {
            // Hit-tests the day chart at the click position; only points whose Tag is a
            // DataRowView with YY, MM and DD react.
            SeriesPoint spPoint = this.chart_c1.CalcHitInfo(e.GetPosition(this.chart_c1)).SeriesPoint;

            if (spPoint == null)
            {
                return;
            }


            if (spPoint.Tag == null)
            {
                return;
            }

            DataRowView drv = spPoint.Tag as DataRowView;

            
            if (drv == null)
            {
                return;
            }

            // Start and end are the same day, so in month mode the search sends that month and
            // day.
            DateTime dt_s = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(drv["MM"].ToString()),int.Parse(drv["DD"].ToString()));
            this.dateEdit_SearchOption_S.DateTime = dt_s;
            this.dateEdit_SearchOption_E.DateTime = dt_s;

            this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
            this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");


            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();



            try
            {
                mUsr_Select_Christian();

            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message , "" , MessageBoxButton.OK , MessageBoxImage.Error );
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void Chart_Diagram_2_MouseUp(object sender, MouseButtonEventArgs e)
        {
            SeriesPoint spPoint = this.chart_c2.CalcHitInfo(e.GetPosition(this.chart_c2)).SeriesPoint;

            if (spPoint == null)
            {
                return;
            }

            if (spPoint.Tag == null)
            {
                return;
            }

            DataRowView drv = spPoint.Tag as DataRowView;


            if (drv == null)
            {
                return;
            }

            // The month chart point's YY and MM become a full month; for example 2024 and 2 give
            // 2024.02.01 to 2024.02.29.
            DateTime dt_s = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(drv["MM"].ToString()), 1);
            this.dateEdit_SearchOption_S.DateTime = dt_s;
            this.dateEdit_SearchOption_E.DateTime = dt_s.AddMonths(1).AddDays(-1);

            this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
            this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");


            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();



            try
            {
                mUsr_Select_Christian();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        #endregion ------------[Event Function]



    }
}
