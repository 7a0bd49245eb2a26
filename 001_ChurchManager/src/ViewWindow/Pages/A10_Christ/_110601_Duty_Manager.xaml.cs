/*
 * Runs a WPF page for appointing church members to duties. The user picks a duty target, and that
 * target's stored filter settings are turned into a member search. Each target's settings are kept
 * as XML through App.dbCmdHelper and read back into the DutySetupData held in setupDataRtn.
 * Initialization binds the grids to tables from a fresh DsUCMS and fills the combo boxes, then
 * counts the matching members for every target. When a target is selected, its settings are loaded
 * into the option controls and the member grid is filled. Members checked in the grid can then be
 * appointed in bulk. Focusing a member row can load that member's duty, offering and service
 * history into three side grids. The _IsFireEvent flag mutes the selection and focus handlers
 * while code changes controls.
 */
using ChurchManager.Library;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _110601_Duty_Manager.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _110601_Duty_Manager : System.Windows.Controls.UserControl
    {
        #region < Form-Local >

        /// <summary>
        /// Set by the constructor and cleared by the first Loaded event. Full initialization
        /// therefore runs only once, even when WPF raises Loaded again as the control is re-shown.
        /// </summary>
        private bool win_is_class_Initialized_Proc;
        /// <summary>
        /// While true, the selection, focus and year handlers return at once. It is raised around
        /// changes made from code, so that setting SelectedIndex or EditValue does not start
        /// searches or database reads.
        /// </summary>
        private bool _IsFireEvent;

        /// <summary>
        /// Settings of the currently selected duty target. m_Select_SettingData fills it from
        /// stored XML and m_Init_DutyOption copies it into the option controls.
        /// mUsr_Select_Christian turns it into the search filter, and the accept button rebuilds it
        /// from the controls before saving.
        /// </summary>
        private DutySetupData setupDataRtn;

        /// <summary>
        /// Member rows from the target search. The member grid is bound to its DefaultView; the
        /// CM_GRID_CHECKED column holds each row's check box and CM_IMG_URL its status icon.
        /// </summary>
        private DataTable dtChrist;
        /// <summary>
        /// Filter last built by mUsr_Select_Christian_SearchData. Some callers read this field
        /// rather than the return value, which works because the method stores and returns the same
        /// instance.
        /// </summary>
        private ChristListSearchKey cm_List_Filter;

        /// <summary>
        /// The grid and its view are kept in these general fields; the search, focus and history
        /// code reach the member grid through them.
        /// </summary>
        private DevExpress.Xpf.Grid.GridControl objGridControl;
        private DevExpress.Xpf.Grid.GridViewBase objGridViewBase;
        private string str_Grid_Checked_FieldName;

        /// <summary>
        /// Duty history of the focused member. CDH_GRID_CHECKED marks rows for deletion and CDH_UID
        /// identifies them to the delete call.
        /// </summary>
        private DataTable dtChristDuty;

        /// <summary>
        /// Code view for duty targets, shared by the target combo box and the target list box.
        /// m_Select_SettingData_Count writes each row's member count into CD_OPTION1_CNT.
        /// </summary>
        private DataView dtDutyListView;

        /// <summary>
        /// Offering records of the focused member, filled by mUser_Christ_Offering_Select.
        /// </summary>
        private DataTable dtChristOffering;

        /// <summary>
        /// Service records of the focused member, filled by mUser_Christ_Serv_Select.
        /// </summary>
        private DataTable dtChristServ;

        /// <summary>
        /// State of the member "check all" toggle. A null value is treated specially, as traced in
        /// button_grid_Check_Click.
        /// </summary>
        private bool? bol_grid_Check_All;
        /// <summary>
        /// State of the duty-history "check all" toggle. No shown code resets it, so its value
        /// carries over from one member or search to the next.
        /// </summary>
        private bool? bol_grid_Duty_Check_All;

        private DutySetupData duty_setup_data;

        /// <summary>
        /// Church and manager details filled by mCustomer_Info_Select. m_Init_Control uses them for
        /// the default leader and church text.
        /// </summary>
        private App_Member_CropInfo cropInfo;
        private App_Member_ManagerInfo managerInfo;
        #endregion

        public _110601_Duty_Manager()
        {
            InitializeComponent();

            // Arms the one-shot guard that userControl_Loaded_Event consumes.
            this.win_is_class_Initialized_Proc = true;
        }
        #region < form-local Event (윈도우 기본 이벤트 ) >
        /// <summary>
        /// Consumes the one-shot flag, so a second Loaded event returns before reloading data.
        /// </summary>
        private void userControl_Loaded_Event(object sender, System.Windows.RoutedEventArgs e)
        {
            // Control 및 BindingSource 초기화
            if (this.win_is_class_Initialized_Proc == true) { this.win_is_class_Initialized_Proc = false; }
            else { return; }

            _IsFireEvent = false;
            // m_Initialize_Class can rethrow, and nothing here catches it, so an initialization
            // failure propagates out of the Loaded handler.
            this.m_Initialize_Class();

            //포커스설정
            this.Dispatcher.BeginInvoke(
                    (System.Threading.ThreadStart)(() =>
                    {
                        // Runs after the handler returns and after the focus call queued inside
                        // m_Initialize_Class. It clears the target that m_Init_Control selected.
                        // _IsFireEvent is false by then, so the selection handler sees no item and
                        // disables the option groups and the accept button.
                        this.combobox_Target_Select.SelectedItem = null;
                        this.combobox_Target_Select.Focus();

                    }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        #endregion

        #region < Custom Event Method >
        /// <summary>
        /// Form 전체 제어
        /// </summary>
        private void m_Initialize_Class()
        {

            _IsFireEvent = true;

            this.setupDataRtn = null;
            this.setupDataRtn = new DutySetupData();

            // Any exception is rethrown to the caller; the refresh button catches it. The finally
            // block still unmutes the handlers, re-enables the control and hides the loading
            // overlay.
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                _IsFireEvent = true;

                // Order matters here. m_Init_Data_Control binds the tables and combo sources that
                // m_Init_Control then selects from. The counts run last because they loop over
                // dtDutyListView, which the first call builds.
                this.m_Init_Data_Control();
                this.m_Init_Control();

                this.m_Select_SettingData_Count();

                _IsFireEvent = false;

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                _IsFireEvent = false;
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            // The focus request is queued on the dispatcher, so it runs after the current loading
            // work finishes.
            this.Dispatcher.BeginInvoke(
                    (System.Threading.ThreadStart)(() =>
                    {
                        this.combobox_Target_Select.Focus();

                    }), System.Windows.Threading.DispatcherPriority.Normal);

        }

        private void m_Init_Data_Control() //초기 데이타테이블 컨트롤 바인딩
        {
            // Refreshes the application's cached "today" from the database; the registration date
            // default reads it.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // A new dataset is made on every initialization. A refresh therefore rebinds each grid
            // to new empty tables instead of reusing earlier rows.
            DsUCMS ds = new DsUCMS();
            ds.Tables["CHRIST_CODE"].Clear();
            ds.Tables["CHRIST_CODE_DEFINE"].Clear();


            //교인검색
            this.dtChrist = ds.Tables["CHRIST_MEMBER"];
            this.dtChrist.Clear();

            this.objGridControl = this.christList_GridControl;
            this.objGridViewBase = this.christList_TableView;

            // The grids bind to DefaultView, so clearing or refilling a table updates its grid
            // with no rebinding.
            this.objGridControl.ItemsSource = this.dtChrist.DefaultView;

            

            //직분
            this.dtChristDuty = ds.Tables["CHRIST_DUTY_HISTORY"];
            this.gridControl_duty.ItemsSource = this.dtChristDuty.DefaultView;

            //헌금
            this.dtChristOffering = ds.Tables["FINANCE_IMPORT"];
            this.gridControl_Offering.ItemsSource = this.dtChristOffering.DefaultView;

            //봉사
            this.dtChristServ = ds.Tables["ORG_MEMBER"];
            this.gridControl_Serv.ItemsSource = this.dtChristServ.DefaultView;

            try
            {
                // 코드데이터 가져오기
                App.dbCmdHelper.mChristCode_Fill(ds);
                // Clone copies only the schema of the global CHRIST_CODE table.
                // mChristCode_TreeSelect below fills this empty copy for the account lookup.
                DataTable tbl = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();

                // The same view instance feeds both the registration duty combo and the option
                // duty combo, so the two share their rows.
                DataView dv2 = App.dbCmdHelper.fInitComboCodeNewTable(ds, 11, false, " ");
                this.comboBox_Regist_Duty.ItemsSource = dv2;
                this.comboBox_Regist_Duty.SelectedIndex = -1;

                this.c2_duty_Combo.ItemsSource = dv2;
                this.c2_duty_Combo.SelectedIndex = -1;

                //직분대상 목록처리
                this.dtDutyListView = App.dbCmdHelper.fInitComboCodeNewTable(ds, 11, false, " ");
                foreach (DataRowView drv in this.dtDutyListView)
                {
                    // Appends " 대상자" to every target label. The change is made in the view's rows,
                    // so the combo box and the list box both show it.
                    drv["CD_TEXT"] = drv["CD_TEXT"].ToString() + " 대상자";
                }
                this.combobox_Target_Select.ItemsSource = this.dtDutyListView;
                this.combobox_Target_Select.SelectedIndex = -1;

                //listBox_Target_List
                this.listBox_Target_List.ItemsSource = this.dtDutyListView;

                //상단성별
                this.c3_gender_combo.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds, 1, false, "");
                this.c3_gender_combo.SelectedIndex = 0;

                // 목록 트리 바인딩
                App.dbCmdHelper.mChristCode_TreeSelect(
                                                tbl, false, true, false
                                                , 28   //지출계정
                                                , true);
                this.lookup_cm_Income_Account.ItemsSource = tbl.DefaultView;
                this.lookup_cm_Income_Account.SelectedIndex = -1;

                //교회,목사정보
                this.cropInfo = new App_Member_CropInfo();
                this.managerInfo = new App_Member_ManagerInfo();
                // Fills cropInfo and managerInfo in place; m_Init_Control reads cropInfo right
                // after this method.
                App.dbCmdHelper.mCustomer_Info_Select(this.cropInfo, this.managerInfo);

            }
            catch (Exception er)
            {
                // Errors are shown, not rethrown, so m_Init_Control still runs against whatever
                // controls were bound before the failure.
                System.Windows.MessageBox.Show($"초기화중 에러가 발생하였습니다.\n\n E:180 {er.Message}"
                                                            , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Controm Default 값 설정
        /// </summary>
        private void m_Init_Control()
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            //직분대상
            this.combobox_Target_Select.SelectedIndex = 0;
            this.m_Select_SettingData();
            this.m_Init_DutyOption();

            //Default 설정값
            this.dateEdit_Regist_Date.DateTime = App.appDateTimeNowInit;
            // The appointment duty defaults to the first code row. Selecting a target later
            // replaces it with the target's own code.
            this.comboBox_Regist_Duty.SelectedIndex = 0;

            // Null or empty church details become empty strings, so the text boxes below never
            // receive null.
            if (string.IsNullOrEmpty(this.cropInfo.c_ceo))
            {
                this.cropInfo.c_ceo = "";
            }

            if (string.IsNullOrEmpty(this.cropInfo.c_name))
            {
                this.cropInfo.c_name = "";
            }

            this.textEdit_Regist_Leader.Text = this.cropInfo.c_ceo;
            this.textEdit_Regist_Church.Text = this.cropInfo.c_name;

            //Default설정
            //직분
            this.chk_history_Duty.IsChecked = false;

            //헌금
            this.chk_history_Offering.IsChecked = false;

            //봉사
            this.chk_history_Serv.IsChecked = false;

            // Offering years default to index 0, the current year in mUser_Christ_Offering_Select.
            // The service window defaults to index 1, which that method's switch maps to the
            // current year minus 5.
            this.combo_cm_Income_Year.SelectedIndex = 0;
            this.lookup_cm_Income_Account.EditValue = "1010102";
            this.combo_cm_Serv_Year.SelectedIndex = 1;
        }

        /// <summary>
        /// 직분대상에 대한 Filter 값 받기.
        /// </summary>
        /// <param name="isOptionSearch"></param>
        /// <param name="dutySetupData"></param>
        /// <returns></returns>
        private ChristListSearchKey mUsr_Select_Christian_SearchData(bool isOptionSearch, DutySetupData dutySetupData)
        {
            // A new filter is made on each call and stored in the field before any early return,
            // so every caller gets a fresh, cleared filter.
            this.cm_List_Filter = null;
            this.cm_List_Filter = new ChristListSearchKey();
            this.cm_List_Filter.Data_Clear_ALL();

            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // A cleared filter with no criteria is returned when option search is off, no settings
            // are given, or the settings carry no target code.
            if (isOptionSearch == false) { return this.cm_List_Filter; }
            if (dutySetupData == null) { return this.cm_List_Filter; }
            if (string.IsNullOrWhiteSpace(dutySetupData.v_code)) { return this.cm_List_Filter; }


            // Each settings group has a c*_c_ switch; a criterion is copied only when its switch
            // is on, and the other filter values stay as Data_Clear_ALL left them.
            if (dutySetupData.c7_c_grade == true)
            {
                this.cm_List_Filter.is_CM_GRADE = dutySetupData.c7_is_grade;
            }
   
            if (dutySetupData.c1_c_regist_date == true)
            {
                this.cm_List_Filter.regDate_Year_Above = dutySetupData.c1_regist_year_above;
            }

            if (dutySetupData.c2_c_duty == true)
            {
                // With a specific duty chosen, the filter uses that duty code and its minimum
                // years. Otherwise is_CM_DUTY is set, and in this branch the value it receives is
                // always false.
                if (dutySetupData.c2_is_duty_select == true)
                {
                    this.cm_List_Filter.str_CM_DUTY_CODE = dutySetupData.c2_duty_code;
                    this.cm_List_Filter.cm_Duty_Year_Above = dutySetupData.c2_duty_year_above;
                }
                else
                {
                    this.cm_List_Filter.is_CM_DUTY = dutySetupData.c2_is_duty_select;
                }

            }
            if (dutySetupData.c3_c_gender == true)
            {
                this.cm_List_Filter.st_CM_GENDER_CODE = dutySetupData.c3_gender_code;
            }

            if (dutySetupData.c4_c_Tithe == true)
            {
                this.cm_List_Filter.cm_Offering_Above_Code = dutySetupData.c4_Tithe_Code;
                // The tithe year comes from the local clock (DateTime.Now), not from
                // App.appDateTimeNowInit. The amount is set to null so that only the code and year
                // constrain the search.
                this.cm_List_Filter.cm_Offering_Above_Year = DateTime.Now.Year; //금년도 현금 기준
                this.cm_List_Filter.cm_Offering_Above_Amount = null;//금액은 무시
            }

            if (dutySetupData.c5_c_age == true)
            {
                this.cm_List_Filter.age_Above = dutySetupData.c5_age_above;
            }

            if (dutySetupData.c6_c_Single == true)
            {
                // The filter stores married, so the single flag is inverted: c6_is_Single true
                // gives is_CM_MARRIED false.
                this.cm_List_Filter.is_CM_MARRIED = (dutySetupData.c6_is_Single == false);
            }
            return this.cm_List_Filter;
        }

        /// <summary>
        /// 직분대상 조회하기
        /// </summary>
        private void mUsr_Select_Christian()
        {
            // Resets the toggle so that the first "check all" click after a new search checks
            // every row.
            this.bol_grid_Check_All = false;

            try
            {
                // Builds the filter from setupDataRtn into cm_List_Filter, which the fill call
                // below reads.
                ChristListSearchKey keyWord = this.mUsr_Select_Christian_SearchData(true, this.setupDataRtn);

                // Focus is reset before the tables are cleared. The focus-change handler is not
                // muted on this path, because every shown caller reaches here with _IsFireEvent
                // false.
                this.objGridViewBase.FocusedRowHandle = -1; //포커스 초기화

                // The history tables are cleared with the member list, so no history from a member
                // of the previous search is left showing.
                this.dtChrist.Clear();
                this.dtChristDuty.Clear(); //직급내역 초기화
                this.dtChristOffering.Clear(); //헌금내역 초기화
                this.dtChristServ.Clear(); //봉사내역초기화

                App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, this.cm_List_Filter);

                this.objGridViewBase.MoveFirstRow();

                // Every loaded member starts with the waiting icon; btn_Accept_Duty_Click later
                // swaps in the appointed icon for the members it appoints.
                foreach (DataRowView dr in this.dtChrist.DefaultView)
                {
                    dr.Row["CM_IMG_URL"] = "pack://application:,,,/Resource/Icons/check_wait.png";
                }
            }
            catch (Exception er)
            {
                // A search error is shown without rethrowing, and the count label below is still
                // updated from whatever rows were loaded.
                System.Windows.MessageBox.Show(er.Message + "\n" + er.InnerException?.Message);
            }

            if (this.dtChrist != null)
            {
                this.textBlock_Search_List_Cnt.Text = this.dtChrist.Rows.Count.ToString("###,##0");
            }
            this.textBlock_Search_List_Cnt.Text = this.dtChrist.Rows.Count.ToString();
        }

        private void m_Select_SettingData_Count()
        {
            // Does nothing when no target codes were loaded, for example after the code fill
            // failed during initialization.
            if (this.dtDutyListView == null || this.dtDutyListView.Count == 0) { return; }

            ChristListSearchKey keyWord ;

            foreach (DataRowView drv in this.dtDutyListView)
            {
                DutySetupData dataInfo = null;

                string code = drv["CD_CODE"].ToString();
                string text = drv["CD_TEXT"].ToString();

                // The first list item holds the target's stored settings XML; an empty value means
                // nothing was saved, and defaults are used instead.
                System.Collections.Generic.List<string> list = App.dbCmdHelper.mChristCode_Option_Select(code);

                if (string.IsNullOrEmpty(list[0]))
                {
                    dataInfo = new  DutySetupData();
                }
                else
                {
                    // The string is turned into UTF-16 bytes, matching the StringWriter output
                    // written by btn_TargetStup_Accept_Click, whose XML declaration names utf-16.
                    using (MemoryStream os = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(list[0])))
                    {
                        XmlSerializer xs = new XmlSerializer(typeof(DutySetupData));
                        var undoClone = xs.Deserialize(os) as DutySetupData;
                        if (undoClone != null)
                        {
                            dataInfo = null;
                            dataInfo = undoClone;
                        }
                    }
                }

                // The code and label always come from the current row, not from the stored XML.
                dataInfo.v_code = code;
                dataInfo.v_name = text;

                // Builds the filter, then switches the stored field to count mode. This works only
                // because the call above stores the filter it returns in cm_List_Filter.
                keyWord = this.mUsr_Select_Christian_SearchData(true, dataInfo);
                this.cm_List_Filter.search_is_RowCount_Return = true;

                try
                {
                    // No table is passed, so no rows are loaded; the count comes back through
                    // Page_MaxRow and is written into the row.
                    App.dbCmdHelper.fChristMemberSelect(null, null, this.cm_List_Filter);
                    drv.Row["CD_OPTION1_CNT"] = this.cm_List_Filter.Page_MaxRow;
                }
                catch (Exception er)
                {
                    System.Windows.MessageBox.Show(er.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    // The first failure stops the loop, so later targets keep whatever count they
                    // had before.
                    return;
                }
            }
        }


        private void m_Select_SettingData()
        {
            // Loads the selected target's stored settings into setupDataRtn. It does nothing when
            // no target is selected.
            System.Data.DataRowView drv = this.combobox_Target_Select.SelectedItem as System.Data.DataRowView;
            if (drv == null) { return; }

            string code = drv["CD_CODE"].ToString();
            string text = drv["CD_TEXT"].ToString();

            System.Collections.Generic.List<string> list = App.dbCmdHelper.mChristCode_Option_Select(code);

            if (!string.IsNullOrEmpty(list[0]))
            {
                using (MemoryStream os = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(list[0])))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(DutySetupData));
                    var undoClone = xs.Deserialize(os) as DutySetupData;
                    // If deserialization yields null, setupDataRtn keeps its previous object, and
                    // only its code and name are updated below.
                    if (undoClone != null)
                    {
                        this.setupDataRtn = null;
                        this.setupDataRtn = undoClone;
                    }
                }
            }
            else
            {
                // With no stored XML, the target starts from a new DutySetupData with its default
                // values.
                this.setupDataRtn = new DutySetupData();
            }

            this.setupDataRtn.v_code = code;
            this.setupDataRtn.v_name = text;

        }

        private void m_Init_DutyOption()
        {

            // Copies setupDataRtn into the option controls; m_Select_SettingData must run first
            // for the values to belong to the selected target.
            System.Data.DataRowView drv = this.combobox_Target_Select.SelectedItem as System.Data.DataRowView;
            if (drv == null) { return; }

            string code = drv["CD_CODE"].ToString();
            string text = drv["CD_TEXT"].ToString();

            this.setupDataRtn.v_code = code;
            this.setupDataRtn.v_name = text;

            this.c7_check_grade.IsChecked = this.setupDataRtn.c7_c_grade;

            this.c1_check_RegistDate.IsChecked = this.setupDataRtn.c1_c_regist_date;
            this.c1_registDate_Year.Text = this.setupDataRtn.c1_regist_year_above.ToString();

            this.c2_check_Duty.IsChecked = this.setupDataRtn.c2_c_duty;

            // The two radio buttons are always set as a pair, one checked and one cleared, to
            // match the stored flag.
            if (this.setupDataRtn.c2_is_duty_select == true)
            {
                this.c2_duty_rtb_Dity.IsChecked = true;
                this.c2_duty_rbt_DutyNone.IsChecked = false;
            }
            else
            {
                this.c2_duty_rtb_Dity.IsChecked = false;
                this.c2_duty_rbt_DutyNone.IsChecked = true;
            }
            this.c2_duty_Combo.EditValue = this.setupDataRtn.c2_duty_code;
            this.c2_duty_text_Year.Text = this.setupDataRtn.c2_duty_year_above.ToString();


            // 성별
            this.c3_check_Gender.IsChecked = this.setupDataRtn.c3_c_gender;
            this.c3_gender_combo.EditValue = this.setupDataRtn.c3_gender_code;

            // 십일조
            this.c4_check_Tithe.IsChecked = this.setupDataRtn.c4_c_Tithe;

            // 세례연령
            this.c5_check_Age.IsChecked = this.setupDataRtn.c5_c_age;
            this.c5_age_Text_Age.Text = this.setupDataRtn.c5_age_above.ToString();

            // 결혼여부
            this.c6_check_Single.IsChecked = this.setupDataRtn.c6_c_Single;



            //직분,헌금,봉사
            this.v1_chk_history_Duty_Option.IsChecked = this.setupDataRtn.v1_isOption_Duty;

            this.v3_chk_history_Offering_OPtion.IsChecked = this.setupDataRtn.v3_isOption_Offering;
            // The recent-year settings are stored as combo indexes, not years;
            // mUser_Christ_Offering_Select and mUser_Christ_Serv_Select turn an index into a year.
            this.v3_combo_cm_Income_Year_Option.SelectedIndex = this.setupDataRtn.v3_Offering_RecentYear;

            this.v4_chk_history_Serv_Option.IsChecked = this.setupDataRtn.v4_isOption_Serv;
            this.v4_combo_cm_Serv_Year_Option.SelectedIndex = this.setupDataRtn.v4_Serv_RecentYear;

        }

        private void m_Init_AddInfo()
        {
           
            // Applies the target's stored history preferences to the live history check boxes and
            // year combos, so each target opens with its own history panes.
            this.chk_history_Duty.IsChecked = this.v1_chk_history_Duty_Option.IsChecked;

            this.chk_history_Offering.IsChecked = this.v3_chk_history_Offering_OPtion.IsChecked;

            this.chk_history_Serv.IsChecked = this.v4_chk_history_Serv_Option.IsChecked;

            // Example: a stored v3_Offering_RecentYear of 2 selects index 2 here, which
            // mUser_Christ_Offering_Select maps to the current year minus 2.
            this.combo_cm_Income_Year.SelectedIndex = this.v3_combo_cm_Income_Year_Option.SelectedIndex;
            this.combo_cm_Serv_Year.SelectedIndex = this.v4_combo_cm_Serv_Year_Option.SelectedIndex;

            //추가정보 개수 초기화
            this.text_chk_history_Duty_Count.Text = "(0)";
            this.text_chk_history_Offering_Count.Text = "(0)";
            this.text_chk_history_Serv_Count.Text = "(0)";

            this.dtChristDuty.Clear();
            this.dtChristOffering.Clear();
            this.dtChristServ.Clear();
        }
        #endregion

        #region < User event >

        /// <summary>
        /// Form 새로고침 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            //복구 과정
            try
            {
                // Reruns the whole setup: new dataset, rebinding, defaults and target counts.
                // Unlike the Loaded event, this path has no one-shot guard.
                this.m_Initialize_Class(); //Form 새로고침
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"새로그침에 실패하였습니다. \\n{ er.Message}" 
                                                                            , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Excel로 보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Excel_Download_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // 출력 Default 파일이름
            SaveFileDialog sf = new SaveFileDialog();
            // Suggests a default file name and extension; a cancelled dialog returns below without
            // exporting.
            sf.FileName = "직분대상목록";
            sf.DefaultExt = ".xlsx";

            string slibName = "";
            // ShowDialog returns bool?, and the cast treats its result as a plain bool.
            if ((bool)sf.ShowDialog())
            {
                slibName = sf.FileName;
            }
            else
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(slibName)) { return; }

            //XLSX 익스포트 설정.
            var options = new DevExpress.XtraPrinting.XlsxExportOptions();
            // Grid lines are turned off and cells are written as their displayed text. The export
            // comes from the member grid's view, not from dtChrist directly.
            options.ShowGridLines = false;// 격자선 표시 여부.
            options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text; //표시 텍스트로 내보내기
            options.RawDataMode = true; // 원시 디이타 포함여부?

            // 내보내기 기능
            this.christList_TableView.ExportToXlsx(slibName, options);

        }

        /// <summary>
        /// 기본 인쇄양식으로 인쇄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_Print_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void m_DashBoard_Show()
        {
            // Expands the dashboard strip to 300 units while the mouse is over it.
            this.border_Dash.Height = System.Convert.ToDouble(300);
        }

        private void m_DashBoard_Hidden()
        {
            // A pinned dashboard stays expanded; otherwise it collapses to a 20-unit strip.
            if (this.checkBox_Dash_Pin.IsChecked == true) { return; }

            this.border_Dash.Height = System.Convert.ToDouble(20);

        }

        /// <summary>
        /// Hovering opens the dashboard and leaving closes it, subject to the pin check in
        /// m_DashBoard_Hidden.
        /// </summary>
        private void border_Dash_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.m_DashBoard_Show();
        }

        private void border_Dash_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.m_DashBoard_Hidden();
        }

        /// <summary>
        /// 그리드 전체 체크 Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_grid_Check_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Trace: null becomes true and is then flipped to false, so the first click clears the
            // checks. After a search the state is false, so a click flips it to true and checks
            // every row, and the next click clears them again.
            if(this.bol_grid_Check_All == null) { this.bol_grid_Check_All = true; }
            if (sender == null) { return; }
            // With no rows the state is forced to true, so the flip leaves it false and the next
            // loaded list starts from "unchecked".
            if (this.dtChrist.Rows.Count < 1) { this.bol_grid_Check_All = true; }

            this.bol_grid_Check_All = !this.bol_grid_Check_All;

            if(this.bol_grid_Check_All == true)
            {
                //전체선택
                foreach (DataRowView dr in this.dtChrist.DefaultView)
                {
                    dr.Row["CM_GRID_CHECKED"] = true;
                }
            }
            else
            {
                //전체 선택 해제
                foreach (DataRowView dr in this.dtChrist.DefaultView)
                {
                    dr.Row["CM_GRID_CHECKED"] = false;
                }
            }
        }

        /// <summary>
        /// 그리드 직급목록 전체 체크 Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Grid_DutyList_Check_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same toggle rule as the member grid; the flipped value is written straight into
            // every duty row's check column.
            if (this.bol_grid_Duty_Check_All == null) { this.bol_grid_Duty_Check_All = true; }
            if (sender == null) { return; }
            if (this.dtChristDuty.Rows.Count < 1) { this.bol_grid_Duty_Check_All = true; }

            this.bol_grid_Duty_Check_All = !this.bol_grid_Duty_Check_All;

            foreach (DataRowView dr in this.dtChristDuty.DefaultView)
            {
                dr.Row["CDH_GRID_CHECKED"] = this.bol_grid_Duty_Check_All;
            }
        }

        /// <summary>
        /// 직분대상을 선택을 하면 해당설정의 대상자 정보를 불러옴
        /// </summary>
        private void mDuty_Target_Select_List()
        {
            // Callers reach this only with a target selected; a null row would make the CD_CODE
            // read fail, and the catch below would report it.
            System.Data.DataRowView drv = this.combobox_Target_Select.SelectedItem as System.Data.DataRowView;
            try
            {
                // Muted so that setting the appointment duty combo to the target's code starts no
                // handler work.
                this._IsFireEvent = true;
                this.comboBox_Regist_Duty.EditValue = drv["CD_CODE"].ToString();
            }
            catch (Exception err)
            {
                System.Windows.MessageBox.Show(err.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            finally
            {
                this._IsFireEvent = false;
            }

            // Clears the member list and two history panes before the reload; the duty history is
            // cleared inside m_Init_AddInfo and mUsr_Select_Christian.
            this.dtChrist.Clear();
            this.dtChristOffering.Clear();
            this.dtChristServ.Clear();

            // Order matters: load the stored settings, show them in the controls, reset the
            // history panes, then search with setupDataRtn.
            this.m_Select_SettingData();
            this.m_Init_DutyOption();
            this.m_Init_AddInfo();

            this.mUsr_Select_Christian();
        }

        /// <summary>
        /// 직분대상을 선택을 하면 저장하기 전에 컨트롤의 설정값을 불러옴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Target_Select_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // Muted during initialization and while mDuty_Target_Select_List sets combos from
            // code.
            if (sender == null) { return; }
            if (this._IsFireEvent == true) { return; }

            // With no target, the option groups and the accept button are disabled and the
            // appointment duty is cleared, so settings cannot be saved without a target.
            if(this.combobox_Target_Select.SelectedItem as System.Data.DataRowView == null)
            {
                this.comboBox_Regist_Duty.SelectedItem = null;
                this.option_group_1.IsEnabled = false;
                this.option_group_2.IsEnabled = false;
                this.option_group_3.IsEnabled = false;
                this.btn_TarghetSetup_Accept.IsEnabled = false;
                return;
            }

            // These controls are re-enabled on every valid selection, because a null selection may
            // have disabled them earlier.
            this.option_group_1.IsEnabled = true;
            this.option_group_2.IsEnabled = true;
            this.option_group_3.IsEnabled = true;
            this.btn_TarghetSetup_Accept.IsEnabled = true;

            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                
                // Runs the full target reload under the loading overlay, which the finally block
                // always hides.
                this.mDuty_Target_Select_List();
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 직분대상 설정 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TargetStup_Accept_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Saving needs a selected target, because the settings are stored under that target's
            // code.
            System.Data.DataRowView drv = this.combobox_Target_Select.SelectedItem as System.Data.DataRowView;
            if (drv == null) { System.Windows.MessageBox.Show("직분대상 설정을 선택하여 주세요."
                                                                                , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information); 
                return; }

            if (this.setupDataRtn == null)
            {
                this.setupDataRtn = new DutySetupData();
            }

            this.setupDataRtn.v_code = drv["CD_CODE"].ToString();
            this.setupDataRtn.v_name = drv["CD_TEXT"].ToString();

            #region [ 설정값 정의하기 ]
            // The check boxes are cast to bool, so each is read as simply checked or not.
            this.setupDataRtn.c7_c_grade = (bool)this.c7_check_grade.IsChecked;
            this.setupDataRtn.c7_is_grade = (bool)this.c7_check_grade.IsChecked;

            this.setupDataRtn.c1_c_regist_date = (bool)this.c1_check_RegistDate.IsChecked;

            // A blank registration-year box stores 1; the month part is always stored as 0.
            if (string.IsNullOrEmpty(this.c1_registDate_Year.Text))
            {
                this.setupDataRtn.c1_regist_year_above = 1;

                this.setupDataRtn.c1_regist_month_above = 0;
            }
            else
            {

                if (string.IsNullOrEmpty(this.c1_registDate_Year.Text))
                {
                    this.setupDataRtn.c1_regist_year_above = 1;
                }
                else
                {
                    // Non-numeric text makes int.Parse throw before anything is saved.
                    this.setupDataRtn.c1_regist_year_above = int.Parse(this.c1_registDate_Year.Text);
                }

                this.setupDataRtn.c1_regist_month_above = 0;
            }

            this.setupDataRtn.c2_c_duty = (bool)this.c2_check_Duty.IsChecked;

            // Only the "specific duty" radio button sets c2_is_duty_select; any other state of it
            // stores false.
            if (this.c2_duty_rtb_Dity.IsChecked == true)
            {
                this.setupDataRtn.c2_is_duty_select = true;
            }
            else
            {
                this.setupDataRtn.c2_is_duty_select = false;
            }

            // With no duty chosen in the option combo, an empty code is stored.
            System.Data.DataRowView drvC2 = this.c2_duty_Combo.SelectedItem as System.Data.DataRowView;
            if (drvC2 == null)
            {
                this.setupDataRtn.c2_duty_code = "";
            }
            else
            {
                this.setupDataRtn.c2_duty_code = drvC2["CD_CODE"].ToString();
            }

            // A blank duty-year box stores 1, like the other year and age boxes.
            if (string.IsNullOrEmpty(this.c2_duty_text_Year.Text))
            {
                this.setupDataRtn.c2_duty_year_above = 1;
            }
            else
            {
                this.setupDataRtn.c2_duty_year_above = int.Parse(this.c2_duty_text_Year.Text);
            }

            this.setupDataRtn.c3_c_gender = (bool)this.c3_check_Gender.IsChecked;
            // The gender code comes from the selected code row, or an empty string when none is
            // selected.
            System.Data.DataRowView drvC3 = this.c3_gender_combo.SelectedItem as System.Data.DataRowView;
            if (drvC3 == null)
            {
                this.setupDataRtn.c3_gender_code = "";
            }
            else
            {
                this.setupDataRtn.c3_gender_code = drvC3["CD_CODE"].ToString();
            }

            
            this.setupDataRtn.c4_c_Tithe = (bool)this.c4_check_Tithe.IsChecked;

            this.setupDataRtn.c5_c_age = (bool)this.c5_check_Age.IsChecked;

            // A blank or whitespace age box stores 1.
            if (string.IsNullOrWhiteSpace(this.c5_age_Text_Age.Text))
            {
                this.setupDataRtn.c5_age_above = 1;
            }
            else
            {
                this.setupDataRtn.c5_age_above = int.Parse(this.c5_age_Text_Age.Text);
            }

            //결혼유무

            this.setupDataRtn.c6_c_Single = (bool)this.c6_check_Single.IsChecked;
            this.setupDataRtn.c6_is_Single = (bool)this.c6_check_Single.IsChecked;

            // These history preferences are what m_Init_AddInfo applies each time this target is
            // selected again.
            this.setupDataRtn.v1_isOption_Duty = (bool)this.v1_chk_history_Duty_Option.IsChecked;

            this.setupDataRtn.v3_isOption_Offering = (bool)this.v3_chk_history_Offering_OPtion.IsChecked;
            this.setupDataRtn.v3_Offering_RecentYear = this.v3_combo_cm_Income_Year_Option.SelectedIndex;

            this.setupDataRtn.v4_isOption_Serv = (bool)this.v4_chk_history_Serv_Option.IsChecked;
            this.setupDataRtn.v4_Serv_RecentYear = this.v4_combo_cm_Serv_Year_Option.SelectedIndex;
            #endregion

            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Serializes the settings to an XML string with StringWriter; m_Select_SettingData
                // and m_Select_SettingData_Count read that string back through XmlSerializer.
                XmlSerializer xs = new XmlSerializer(typeof(DutySetupData));

                string option_xml = "";
                using (StringWriter xw = new StringWriter())
                {
                    xs.Serialize(xw, this.setupDataRtn);
                    option_xml = xw.ToString();
                }

                // Stores the XML under the target's code. The reload that follows reads the saved
                // settings back and reruns the search with them.
                App.dbCmdHelper.mChristCode_Option_Update(this.setupDataRtn.v_code, option_xml);

                //다시 정보 불러옴.
                this.mDuty_Target_Select_List();

                // After the reload, only this target's count is refreshed, from the number of
                // member rows now loaded; the other targets keep their counts.
                drv.Row["CD_OPTION1_CNT"] = this.dtChrist.Rows.Count;


            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"설정 저장중 오류가 발생하였습니다. 다시 시도하여 주세요.  \\n{er.Message}"
                                                                                , "[에러]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 지출계정 계정 리셋
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookup_cm_Income_Account_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clearing the lookup leaves no account code, so mUser_Christ_Offering_Select sends an
            // empty account list.
            this.lookup_cm_Income_Account.SelectedIndex = -1;
        }

        /// <summary>
        /// 직분임명
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Accept_Duty_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Collects the CM_SEQ of every checked row. The "as bool? == true" test treats DBNull
            // and unset values as unchecked.
            System.Collections.Generic.List<string> checkIDX = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRowView dr in this.dtChrist.DefaultView)
            {
                if (dr["CM_GRID_CHECKED"] as bool? == true)
                {
                    checkIDX.Add(dr["CM_SEQ"].ToString());
                }
            }

            // Checks run in order — members, duty, leader, church — and each failed check focuses
            // the field it names where one exists.
            if (checkIDX.Count < 1)
            {
                System.Windows.MessageBox.Show("임명할 교인을 선택하여 주세요."
                                                    , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            var regDate = this.dateEdit_Regist_Date.DateTime;

            // The appointment duty comes from the registration combo, which selecting a target
            // sets to that target's code.
            System.Data.DataRowView dut = this.comboBox_Regist_Duty.SelectedItem as System.Data.DataRowView;
            if (dut == null)
            {
                System.Windows.MessageBox.Show("임명할 직분을 선택하여 주세요."
                                                        , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                this.comboBox_Regist_Duty.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(this.textEdit_Regist_Leader.Text))
            {
                System.Windows.MessageBox.Show("담임목사를 입력하여 주세요."
                                                        , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                this.textEdit_Regist_Leader.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(this.textEdit_Regist_Church.Text))
            {
                System.Windows.MessageBox.Show("임직교회를 입력하여 주세요."
                                                        , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                this.textEdit_Regist_Church.Focus();
                return;
            }

            // The confirmation defaults to No; anything but Yes cancels the appointment.
            if (System.Windows.MessageBox.Show("직급을 임명하세겠습니까?"
                    , "", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) != System.Windows.MessageBoxResult.Yes)
            {
                return;
            }

            // Stays false unless the update and the grid marking both finish, so the success
            // message in finally never follows an error message.
            bool isDone = false;
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                DateTime? duty_date = this.dateEdit_Regist_Date.DateTime;
                string duty_code = dut["CD_CODE"].ToString();
                string duty_text = dut["CD_TEXT"].ToString();
                string group_name = this.textEdit_Regist_Leader.Text.Trim();
                // The leader and church texts are trimmed before they are sent with the checked
                // member list.
                string temple_name = this.textEdit_Regist_Church.Text.Trim();

                // 체크된 Row 목록 직분 처리
                App.dbCmdHelper.fChristMember_Duty_Multi_Update(true, checkIDX, duty_date, duty_code, duty_text, group_name, null, temple_name);


                // Appointed rows get the appointed icon, and every row is then unchecked so the
                // same members are not submitted twice.
                foreach (System.Data.DataRowView dr in this.dtChrist.DefaultView)
                {
                    if (dr["CM_GRID_CHECKED"] as bool? == true)
                    {
                        dr.Row["CM_IMG_URL"] = "pack://application:,,,/Resource/Icons/check_appoint.png";
                    }

                    dr.Row["CM_GRID_CHECKED"] = false;
                }

                // Returning from inside try still runs the finally block, which shows the success
                // message after the overlay is hidden.
                isDone = true;
                return;
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"직분임명에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n{er.Message}"
                                                                , "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);

                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();

                if (isDone)
                {
                    System.Windows.MessageBox.Show($"직분임명이 완료되었습니다."
                                                            , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information, System.Windows.MessageBoxResult.OK);
                }
            }
            

        }

        private void christList_TableView_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
        {
            // Muted during initialization and code-driven combo changes.
            if (sender == null) { return; }
            if (this._IsFireEvent == true) { return; }

            // The offering and service panes are emptied on every focus change, even when no
            // history box is checked.
            this.dtChristOffering.Clear();
            this.dtChristServ.Clear();

            
            // History is loaded only when at least one of the three history boxes is checked.
            if (this.chk_history_Duty.IsChecked == true || this.chk_history_Offering.IsChecked == true || this.chk_history_Serv.IsChecked == true)
            {
                //정상진행
            }
            else
            {
                return;
            }

            // Stops on a focus with no row, such as handle -1 after a reset, or on a row without a
            // member number.
            DataRowView drv = this.objGridControl.GetFocusedRow() as DataRowView;
            if (drv == null) { return; }

            if (string.IsNullOrEmpty(drv["CM_SEQ"].ToString())) { return; }

            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Loads every checked history pane for the focused member under the loading
                // overlay.
                this.mUsr_Select_Christian_AddInfo();
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message, "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 추가 정보 선택 클릭 후 선택된 교인에 따라 추가로 정보 읽어 오기
        /// </summary>
        private void mUsr_Select_Christian_AddInfo()
        {
            //초기 정보 비우기
            this.dtChristDuty.Clear();
            // All panes and counts are reset first, so an unchecked pane ends empty with a count
            // of "(0)".
            this.dtChristOffering.Clear();
            this.dtChristServ.Clear();

            this.text_chk_history_Duty_Count.Text = "(0)";
            this.text_chk_history_Offering_Count.Text = "(0)";
            this.text_chk_history_Serv_Count.Text = "(0)";

            //정보가 있으면 얻어옴.
            System.Data.DataRowView drv = this.objGridControl.GetFocusedRow() as System.Data.DataRowView;
            if (drv == null) { return; }
            string cmSeq = drv["CM_SEQ"].ToString();
            if (string.IsNullOrEmpty(cmSeq)) { return; }


            //직분내역
            if (this.chk_history_Duty.IsChecked == true)
            {
                // Duty history is filled into the DataSet that owns dtChristDuty, so the bound
                // duty grid shows the result.
                try
                {
                    ArrayList clmList_cmSeq = new ArrayList();
                    clmList_cmSeq.Add(cmSeq);

                    App.dbCmdHelper.fChrist_Duty_Pop_Select(this.dtChristDuty.DataSet as DsUCMS, null, clmList_cmSeq);
                }
                catch (Exception er)
                {
                    System.Windows.MessageBox.Show($"직급내역 불러오기에 실패하였습니다.\n\n{er.Message}"
                                                                , "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }

                // The count is formatted with group separators; 1234 rows show as "(1,234)". It
                // updates even after a load error.
                this.text_chk_history_Duty_Count.Text = $"({this.dtChristDuty.Rows.Count.ToString("#,##0")})";

            }

            //헌금내역
            if (this.chk_history_Offering.IsChecked == true)
            {
                // The offering and service loads handle their own errors and counts, which is why
                // the year-change handlers can call them directly.
                this.mUser_Christ_Offering_Select(cmSeq);
            }

            //봉사내역
            if (this.chk_history_Serv.IsChecked == true)
            {
                this.mUser_Christ_Serv_Select(cmSeq);
            }
        }

        /// <summary>
        /// 추가 정보 선택 클릭 후 선택된 교인에 따라 추가로 정보 읽어 오기 => 헌금내역
        /// </summary>
        /// <param name="argCmSeq"></param>
        private void mUser_Christ_Offering_Select(string argCmSeq)
        {

            // Clears old rows first, so a failed load leaves the pane empty.
            this.dtChristOffering.Clear();
            this.text_chk_history_Offering_Count.Text = "(0)";

            // Indexes 0 to 5 map to the current year minus the index; for example, index 3 gives
            // the current year minus 3. Any other index, including -1 when nothing is selected,
            // leaves the starting value of 1.
            int? d_Year = 1;
            int tempCode = this.combo_cm_Income_Year.SelectedIndex;
            switch (tempCode)
            {
                case 0: // 금년
                    d_Year = DateTime.Now.Year;
                    break;
                case 1: // 금년-1
                    d_Year = DateTime.Now.Year - 1;
                    break;
                case 2: // 금년-2
                    d_Year = DateTime.Now.Year - 2;
                    break;
                case 3: // 금년-3
                    d_Year = DateTime.Now.Year - 3;
                    break;
                case 4: // 금년-4
                    d_Year = DateTime.Now.Year - 4;
                    break;
                case 5: // 금년-5
                    d_Year = DateTime.Now.Year - 5;
                    break;
            }

            // With no account selected, the account list passed below stays empty.
            string Income_Account = null;
            System.Data.DataRowView drv3 = this.lookup_cm_Income_Account.SelectedItem as System.Data.DataRowView;
            if (drv3 != null)
            {
                Income_Account = drv3["CD_CODE"].ToString();
            }

            try
            {
                // 선택된 Row 교인 일련번호로 교인 정보 불러오기
                System.Collections.ArrayList clmList_cmSeq = new System.Collections.ArrayList();
                // A blank member number leaves the member list empty rather than adding an empty
                // string.
                if (!string.IsNullOrEmpty(argCmSeq))
                {
                    clmList_cmSeq.Add(argCmSeq);
                }

                // 회비코드
                System.Collections.ArrayList clmList_Income_Account = new System.Collections.ArrayList();
                if (!string.IsNullOrEmpty(Income_Account))
                {
                    clmList_Income_Account.Add(Income_Account);
                }

                // Fills dtChristOffering's DataSet for the chosen year, accounts and member;
                // errors are shown without rethrowing.
                App.dbCmdHelper.mFinance_Import_Select(
                                                    this.dtChristOffering.DataSet
                                                    , 733, clmList_Income_Account, clmList_cmSeq
                                                   , d_Year);
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"헌금내역 불로오기가 실패하였습니다.\n\n{er.Message}"
                                                            , "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }

            // The pane count is updated from whatever rows were loaded, even after a failure.
            this.text_chk_history_Offering_Count.Text = $"({this.dtChristOffering.Rows.Count.ToString("#,##0")})";
        }

        /// <summary>
        /// 추가 정보 선택 클릭 후 선택된 교인에 따라 추가로 정보 읽어 오기 => 봉사내역
        /// </summary>
        /// <param name="argCmSeq"></param>
        private void mUser_Christ_Serv_Select(string argCmSeq)
        {
            // Clears old service rows and the count before the new load.
            this.dtChristServ.Clear();
            this.text_chk_history_Serv_Count.Text = "(0)";

            // Index 0 is the current year, 1 the current year minus 5, and 2 the current year
            // minus 10. Other indexes, such as -1, leave 1.
            int? d_Year = 1;
            int tempCode = this.combo_cm_Serv_Year.SelectedIndex;
            switch (tempCode)
            {
                case 0: // 금년
                    d_Year = DateTime.Now.Year;
                    break;
                case 1: // 5년이내
                    d_Year = DateTime.Now.Year - 5;
                    break;
                case 2: // 10년이내
                    d_Year = DateTime.Now.Year - 10;
                    break;
            }

            try
            {
                // The search key carries the member number and the lower year bound taken from the
                // service combo.
                mOrgMemberHistorySearchKey Keys = new mOrgMemberHistorySearchKey();
                Keys.cm_Seq = argCmSeq;
                Keys.orgYear_Above = d_Year;
                App.dbCmdHelper.mOrgMember_Select_History(this.dtChristServ, Keys);
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"봉사내역 불로오기가 실패하였습니다.\n\n{er.Message}"
                                                            , "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }

            this.text_chk_history_Serv_Count.Text = $"({this.dtChristServ.Rows.Count.ToString("#,##0")})";
        }

        /// <summary>
        /// 선택된 직급 내역 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Select_DutyList_Delete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Collects the CDH_UID of every checked duty-history row; DBNull checks count as
            // unchecked.
            if (sender == null) { return; }

            System.Collections.Generic.List<string> checkIDX = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRowView dr in this.dtChristDuty.DefaultView)
            {
                if (dr.Row["CDH_GRID_CHECKED"] as bool? == true)
                {
                    checkIDX.Add(dr.Row["CDH_UID"].ToString());
                }
            }

            // With nothing checked, the user is asked to pick rows. No confirmation is asked
            // before the delete itself.
            if (checkIDX.Count < 1)
            {
                System.Windows.MessageBox.Show("삭제하실 항목을 선택하여 주세요."
                                                        , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // After the delete, every checked history pane of the focused member is reloaded,
                // which also resets the duty toggle's rows.
                App.dbCmdHelper.fChrist_Duty_Pop_Delete(checkIDX);
                this.mUsr_Select_Christian_AddInfo();

            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message, "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }


        /// <summary>
        /// 추가정보 - 헌금내역에서 연도가 변경된 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_cm_Income_Year_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // Muted during initialization and while m_Init_AddInfo copies the stored indexes into
            // the year combos.
            if (sender == null) { return; }
            if (this._IsFireEvent == true) { return; }

            System.Data.DataRowView drv = this.objGridControl.GetFocusedRow() as System.Data.DataRowView;
            if (drv == null) { return; }

            string cmSeq = drv["CM_SEQ"].ToString();
            if (string.IsNullOrEmpty(cmSeq)) { return; }

            // Reloads only the offering pane for the focused member; the other panes are left as
            // they are.
            this.mUser_Christ_Offering_Select(cmSeq);

        }

        /// <summary>
        /// 추가정보 - 헌금내역에서 회계 코드가 바뀐 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookup_cm_Income_Account_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // An account change reloads the offering pane with the same year, using the account
            // now selected in the lookup.
            if (sender == null) { return; }
            if (this._IsFireEvent == true) { return; }

            System.Data.DataRowView drv = this.objGridControl.GetFocusedRow() as System.Data.DataRowView;
            if (drv == null) { return; }

            string cmSeq = drv["CM_SEQ"].ToString();
            if (string.IsNullOrEmpty(cmSeq)) { return; }

            this.mUser_Christ_Offering_Select(cmSeq);
        }

        /// <summary>
        /// 추가정보 - 봉사내역에서 연도가 변경된 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_cm_Serv_Year_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // A year-window change reloads only the service pane for the focused member.
            if (sender == null) { return; }
            if (this._IsFireEvent == true) { return; }

            System.Data.DataRowView drv = this.objGridControl.GetFocusedRow() as System.Data.DataRowView;
            if (drv == null) { return; }

            string cmSeq = drv["CM_SEQ"].ToString();
            if (string.IsNullOrEmpty(cmSeq)) { return; }

            this.mUser_Christ_Serv_Select(cmSeq);

        }

        /// <summary>
        /// 설정에 대한 요약 목록 들어가기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TargetSummary_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button's CommandParameter carries a target code; empty parameters and senders
            // that are not buttons are ignored.
            if (sender == null) { return; }
            System.Windows.Controls.Button btn = sender as System.Windows.Controls.Button;
            if (btn == null) { return; }
            if (string.IsNullOrEmpty(btn.CommandParameter.ToString())) { return; }

            // Selects the target by its code value. The selection handler then reloads that
            // target's settings and members just as a manual pick would.
            this.combobox_Target_Select.EditValue = btn.CommandParameter.ToString();

        }
        #endregion

    }
}
