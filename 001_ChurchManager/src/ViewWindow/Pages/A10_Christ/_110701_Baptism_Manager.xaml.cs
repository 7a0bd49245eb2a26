/*
 * Lists church members who meet the saved criteria of a chosen baptism grade target and applies a
 * grade to the members checked in the grid. On first load it fills the grade combo and the target
 * list from code data, prefills leader and church name from church info, and runs a count-only
 * search for every target, storing the result in that row's CD_OPTION1_CNT. Choosing a target,
 * from the combo or a summary button, loads its XML-saved criteria into a DutySetupData, turns
 * them into a ChristListSearchKey filter and refills the grid. The _IsFireEvent flag keeps the
 * target selection handler quiet while the code itself changes combo boxes.
 */
using ChurchManager.Library;
using Microsoft.Win32;
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _110701_Baptism_Manager.xaml에 대한 상호 작용 논리 (신급대상조회)
    /// </summary>
    public partial class _110701_Baptism_Manager : System.Windows.Controls.UserControl
    {
        #region < Form-Local >

        /// <summary>
        /// Set by the constructor and cleared on the first Loaded event, so the control is set up
        /// only once.
        /// </summary>
        private bool win_is_class_Initialized_Proc;
        /// <summary>
        /// While true, the selection-changed handler returns at once.
        /// </summary>
        private bool _IsFireEvent;

        /// <summary>
        /// The saved criteria of the grade target chosen in combobox_Target_Select.
        /// </summary>
        private DutySetupData setupDataRtn;

        /// <summary>
        /// Grid rows are bound through this table's DefaultView, so searches clear and refill this
        /// same table instead of replacing it.
        /// </summary>
        private DataTable dtChrist;
        /// <summary>
        /// Rebuilt by mUsr_Select_Christian_SearchData and read straight after by the caller; the
        /// count loop also reads Page_MaxRow back from it.
        /// </summary>
        private ChristListSearchKey cm_List_Filter;

        /// <summary>
        /// Grade targets, shared by the target combo and the list box; CD_OPTION1_CNT holds each
        /// target's member count.
        /// </summary>
        private DataView dtGradeListView;

        /// <summary>
        /// Check-all toggle state; null is treated as true before flipping, and every new search
        /// resets it to false.
        /// </summary>
        private bool? bol_grid_Check_All;

        private App_Member_CropInfo cropInfo;
        private App_Member_ManagerInfo managerInfo;
        #endregion

        /// <summary>
        /// Only marks the control for one-time setup; loading waits for the first Loaded event.
        /// </summary>
        public _110701_Baptism_Manager()
        {
            InitializeComponent();

            this.win_is_class_Initialized_Proc = true;
        }

        #region < form-local Event (윈도우 기본 이벤트 ) >
        /// <summary>
        /// Loaded can fire again when the control re-enters the visual tree, and the flag makes
        /// those later calls return without reloading data.
        /// </summary>
        private void userControl_Loaded_Event(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.win_is_class_Initialized_Proc == true) { this.win_is_class_Initialized_Proc = false; }
            else { return; }

            this.m_Initialize_Class();
        }
        #endregion

        #region < Custom Event Method >
        /// <summary>
        /// Form 전체 제어
        /// </summary>
        private void m_Initialize_Class()
        {
            // Set before controls are filled so SelectedIndex changes during setup start no
            // search; finally clears it even if setup throws.
            this._IsFireEvent = true;

            // Resets the chosen target's criteria, so after a refresh nothing is filtered until a
            // target is chosen again.
            this.setupDataRtn = new DutySetupData();

            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                this.m_Init_Data_Control();
                this.m_Init_Control();

                // One count-only query per grade target.
                this.m_Select_SettingData_Count();
            }
            finally
            {
                this._IsFireEvent = false;
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void m_Init_Data_Control() //초기 데이타테이블 컨트롤 바인딩
        {
            // Today's date from the database becomes the default grade date in m_Init_Control.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            DsUCMS ds = new DsUCMS();

            //교인검색
            this.dtChrist = ds.Tables["CHRIST_MEMBER"];
            // Each call builds a fresh DsUCMS, so a refresh also rebinds the grid to an empty
            // member table.
            this.christList_GridControl.ItemsSource = this.dtChrist.DefaultView;

            try
            {
                // 코드데이터 가져오기
                App.dbCmdHelper.mChristCode_Fill(ds);

                // 신급 (세례구분)
                this.comboBox_Regist_Grade.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(ds, (int)EmCodeType.Christ_Grade, false, " ");
                // -1 leaves no grade chosen until a target is selected and copies its code here.
                this.comboBox_Regist_Grade.SelectedIndex = -1;

                //신급대상 목록처리
                this.dtGradeListView = App.dbCmdHelper.fInitComboCodeNewTable(ds, (int)EmCodeType.Christ_Grade, false, " ");
                // Each target's CD_TEXT gets " 대상자" appended; since the count loop and target
                // selection read CD_TEXT from this view, the suffixed text becomes
                // DutySetupData.v_name.
                foreach (DataRowView drv in this.dtGradeListView)
                {
                    drv["CD_TEXT"] = drv["CD_TEXT"].ToString() + " 대상자";
                }
                this.combobox_Target_Select.ItemsSource = this.dtGradeListView;
                this.combobox_Target_Select.SelectedIndex = -1;

                // The list box shares the same view, so counts written to CD_OPTION1_CNT land in
                // the rows it is bound to.
                this.listBox_Target_List.ItemsSource = this.dtGradeListView;

                //교회,목사정보
                this.cropInfo = new App_Member_CropInfo();
                this.managerInfo = new App_Member_ManagerInfo();
                App.dbCmdHelper.mCustomer_Info_Select(this.cropInfo, this.managerInfo);
            }
            catch (Exception er)
            {
                // The error is only reported; the caller still runs m_Init_Control, whose null
                // checks cover church info that never loaded.
                System.Windows.MessageBox.Show($"초기화중 에러가 발생하였습니다.\n\n E:180 {er.Message}"
                                                            , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Controm Default 값 설정
        /// </summary>
        private void m_Init_Control()
        {
            this.dateEdit_Regist_Date.DateTime = App.appDateTimeNowInit;

            this.textEdit_Regist_Leader.Text = this.cropInfo?.c_ceo ?? "";
            this.textEdit_Regist_Church.Text = this.cropInfo?.c_name ?? "";
        }

        /// <summary>
        /// 신급대상에 대한 Filter 값 받기. The same criteria as the grade count on the main
        /// dashboard (_100100_Christ_Main).
        /// </summary>
        private ChristListSearchKey mUsr_Select_Christian_SearchData(DutySetupData dutySetupData)
        {
            // A new filter each call; with no criteria or an empty v_code it is returned just as
            // Data_Clear_ALL left it, which is the case for the default criteria set at startup.
            this.cm_List_Filter = new ChristListSearchKey();
            this.cm_List_Filter.Data_Clear_ALL();

            if (dutySetupData == null) { return this.cm_List_Filter; }
            if (string.IsNullOrWhiteSpace(dutySetupData.v_code)) { return this.cm_List_Filter; }

            // 등록구분
            if (dutySetupData.c7_c_grade == true)
            {
                this.cm_List_Filter.is_CM_GRADE = dutySetupData.c7_is_grade;
            }

            // n년 이전 등록자
            if (dutySetupData.c1_c_regist_date == true)
            {
                this.cm_List_Filter.regDate_Year_Above = dutySetupData.c1_regist_year_above;
            }

            // 등록일 (시작,종료일)
            if (dutySetupData.c8_c_grade_date == true)
            {
                this.cm_List_Filter.date_CM_GRADE_DATE_S = dutySetupData.c8_c_grade_s;
                this.cm_List_Filter.date_CM_GRADE_DATE_E = dutySetupData.c8_c_grade_e;
            }

            // 등록구분 선택
            if (dutySetupData.c9_c_grade == true)
            {
                // When c9 is on but no grade code is chosen, is_CM_GRADE is forced to false,
                // overriding whatever c7 set above, so the order of these blocks matters.
                if (dutySetupData.c9_is_grade_select == true)
                {
                    this.cm_List_Filter.str_CM_GRADE_Code = dutySetupData.c9_grade_code;
                    this.cm_List_Filter.cm_grade_Month_Above = dutySetupData.c9_duty_month_above;
                }
                else
                {
                    this.cm_List_Filter.is_CM_GRADE = false;
                }
            }

            // 나이
            if (dutySetupData.c5_c_age == true)
            {
                // Only one age bound is applied: the lower one when c5_age_above_check is true,
                // otherwise the upper one.
                if (dutySetupData.c5_age_above_check == true)
                {
                    this.cm_List_Filter.age_Above = dutySetupData.c5_age_above;
                }
                else
                {
                    this.cm_List_Filter.age_Below = dutySetupData.c5_age_below;
                }
            }
            return this.cm_List_Filter;
        }

        /// <summary>
        /// 저장된 설정값 불러오기 (the criteria saved with the grade code, as XML). No saved
        /// criteria gives the DutySetupData defaults.
        /// </summary>
        private DutySetupData m_Select_SettingData(string code, string text)
        {
            DutySetupData dataInfo = null;

            // The first option string for the grade code holds the saved criteria as XML; an empty
            // string means nothing was saved.
            System.Collections.Generic.List<string> list = App.dbCmdHelper.mChristCode_Option_Select(code);
            if (!string.IsNullOrEmpty(list[0]))
            {
                // The string is turned into UTF-16 bytes because XmlSerializer reads from a
                // stream, not a string.
                using (MemoryStream os = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(list[0])))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(DutySetupData));
                    dataInfo = xs.Deserialize(os) as DutySetupData;
                }
            }
            // A deserialized object that is not a DutySetupData falls back to the defaults too.
            if (dataInfo == null)
            {
                dataInfo = new DutySetupData();
            }

            // Code and name always come from the target row and overwrite whatever the XML held.
            dataInfo.v_code = code;
            dataInfo.v_name = text;
            return dataInfo;
        }

        private void m_Select_SettingData_Count()
        {
            if (this.dtGradeListView == null || this.dtGradeListView.Count == 0) { return; }

            foreach (DataRowView drv in this.dtGradeListView)
            {
                DutySetupData dataInfo = this.m_Select_SettingData(drv["CD_CODE"].ToString(), drv["CD_TEXT"].ToString());

                this.mUsr_Select_Christian_SearchData(dataInfo);
                // The count flag makes fChristMemberSelect return only a row count through
                // Page_MaxRow, which is why no tables are passed.
                this.cm_List_Filter.search_is_RowCount_Return = true;

                try
                {
                    App.dbCmdHelper.fChristMemberSelect(null, null, this.cm_List_Filter);
                    // The count goes to the underlying row; a target matching 12 members shows 12
                    // in CD_OPTION1_CNT.
                    drv.Row["CD_OPTION1_CNT"] = this.cm_List_Filter.Page_MaxRow;
                }
                catch (Exception er)
                {
                    System.Windows.MessageBox.Show(er.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    // The first failing target ends the loop, so later targets keep their previous
                    // count.
                    return;
                }
            }
        }

        /// <summary>
        /// 신급대상 조회하기
        /// </summary>
        private void mUsr_Select_Christian()
        {
            // Resetting to false means the next check-all click flips it to true and checks every
            // row.
            this.bol_grid_Check_All = false;

            try
            {
                // Builds cm_List_Filter from the current target's criteria; at startup these are
                // defaults with no code, so the filter stays cleared.
                this.mUsr_Select_Christian_SearchData(this.setupDataRtn);

                this.christList_TableView.FocusedRowHandle = -1; //포커스 초기화
                this.dtChrist.Clear();

                App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, this.cm_List_Filter);

                this.christList_TableView.MoveFirstRow();

                // Every loaded row starts with the waiting icon; applying a grade swaps it for the
                // appointed icon.
                foreach (DataRowView dr in this.dtChrist.DefaultView)
                {
                    dr.Row["CM_IMG_URL"] = "pack://application:,,,/Resource/Icons/check_wait.png";
                }
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message + "\n" + er.InnerException?.Message);
            }

            // Shown even after a failed search, counting whatever rows are in the table; "###,##0"
            // prints 1234 as 1,234 and zero as 0.
            this.textBlock_Search_List_Cnt.Text = this.dtChrist.Rows.Count.ToString("###,##0");
        }

        /// <summary>
        /// 신급대상을 선택을 하면 해당설정의 대상자 정보를 불러옴
        /// </summary>
        private void mBaptism_Target_Select_List()
        {
            System.Data.DataRowView drv = this.combobox_Target_Select.SelectedItem as System.Data.DataRowView;
            if (drv == null) { return; }

            try
            {
                // The grade to apply follows the chosen target.
                this._IsFireEvent = true;
                // The apply-grade combo follows the chosen target's code, and the flag keeps the
                // selection handler from running during this change.
                this.comboBox_Regist_Grade.EditValue = drv["CD_CODE"].ToString();
            }
            finally
            {
                this._IsFireEvent = false;
            }

            // Stored in setupDataRtn so the search below, and any later rerun, use this target's
            // criteria.
            this.setupDataRtn = this.m_Select_SettingData(drv["CD_CODE"].ToString(), drv["CD_TEXT"].ToString());

            this.mUsr_Select_Christian();
        }
        #endregion

        #region < User event >

        /// <summary>
        /// Form 새로고침 버튼
        /// </summary>
        private void button_c_reflash_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.m_Initialize_Class(); //Form 새로고침
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"새로그침에 실패하였습니다. \n{ er.Message}"
                                                                            , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 설정 (세례학습 설정 창)
        /// </summary>
        private void button_Setup_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The setup window writes its outcome into setupData_Rtn; rtn_Is_Process true means
            // settings were saved, which triggers a full reload so counts and criteria are read
            // again.
            _110701_Baptism_Setup_Data setupData_Rtn = new _110701_Baptism_Setup_Data();

            _110701_Baptism_Setup_Win win = new _110701_Baptism_Setup_Win(new _110701_Baptism_Setup_Data(), setupData_Rtn);
            win.Owner = System.Windows.Window.GetWindow(this);
            win.ShowDialog();

            if (setupData_Rtn.rtn_Is_Process == true)
            {
                this.button_c_reflash_Click(sender, e);
            }
        }

        /// <summary>
        /// Excel로 보내기
        /// </summary>
        private void button_Excel_Download_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.FileName = "신급대상목록";
            sf.DefaultExt = ".xlsx";

            // ShowDialog returns bool?, and a cancelled dialog gives false and ends here.
            if ((bool)sf.ShowDialog() == false) { return; }
            if (string.IsNullOrWhiteSpace(sf.FileName)) { return; }

            var options = new DevExpress.XtraPrinting.XlsxExportOptions();
            options.ShowGridLines = false;
            options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            // Exports raw cell values rather than the grid's displayed formatting.
            options.RawDataMode = true;

            this.christList_TableView.ExportToXlsx(sf.FileName, options);
        }

        /// <summary>
        /// 그리드 전체 체크 Button
        /// </summary>
        private void button_grid_Check_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Trace: after a search the state is false, the first click flips it to true and
            // checks all, the next flips to false and unchecks; with no rows it is forced true and
            // flips to false.
            if (this.bol_grid_Check_All == null) { this.bol_grid_Check_All = true; }
            if (sender == null) { return; }
            if (this.dtChrist.Rows.Count < 1) { this.bol_grid_Check_All = true; }

            this.bol_grid_Check_All = !this.bol_grid_Check_All;

            foreach (DataRowView dr in this.dtChrist.DefaultView)
            {
                dr.Row["CM_GRID_CHECKED"] = this.bol_grid_Check_All;
            }
        }

        private void combobox_Target_Select_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender == null) { return; }
            // Ignores selection changes made by the code itself while the flag is set.
            if (this._IsFireEvent == true) { return; }

            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                this.mBaptism_Target_Select_List();
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 설정에 대한 요약 목록 들어가기
        /// </summary>
        private void btn_TargetSummary_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.Button btn = sender as System.Windows.Controls.Button;
            // CommandParameter carries a target's code, matched against the target combo's value.
            if (btn == null || btn.CommandParameter == null) { return; }

            // Its SelectedIndexChanged handler loads the setup and runs the search.
            this.combobox_Target_Select.EditValue = btn.CommandParameter.ToString();
        }

        /// <summary>
        /// 신급적용
        /// </summary>
        private void btn_Accept_Grade_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Collections.Generic.List<string> checkIDX = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRowView dr in this.dtChrist.DefaultView)
            {
                // The as bool? cast treats DBNull or any non-bool value as unchecked.
                if (dr["CM_GRID_CHECKED"] as bool? == true)
                {
                    checkIDX.Add(dr["CM_SEQ"].ToString());
                }
            }

            if (checkIDX.Count < 1)
            {
                System.Windows.MessageBox.Show("신급을 적용할 교인을 선택하여 주세요."
                                                    , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            // The grade comes from this combo, which the user may have changed away from the
            // target's own grade.
            System.Data.DataRowView grd = this.comboBox_Regist_Grade.SelectedItem as System.Data.DataRowView;
            if (grd == null)
            {
                System.Windows.MessageBox.Show("적용할 신급을 선택하여 주세요."
                                                        , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                this.comboBox_Regist_Grade.Focus();
                return;
            }

            // No is the default button, so pressing Enter cancels.
            if (System.Windows.MessageBox.Show("신급을 적용 하시겠습니까?"
                    , "", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) != System.Windows.MessageBoxResult.Yes)
            {
                return;
            }

            bool isDone = false;
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                DateTime? grade_date = null;
                // An empty date box sends a null grade date instead of the control's leftover
                // DateTime.
                if (!string.IsNullOrEmpty(this.dateEdit_Regist_Date.Text))
                {
                    grade_date = this.dateEdit_Regist_Date.DateTime;
                }

                // 체크된 Row 목록 신급 처리 (교인 신급과 신급내역)
                App.dbCmdHelper.fChristMember_GRADE_Multi_Update(true, checkIDX, grade_date
                                                    , grd["CD_CODE"].ToString(), grd["CD_TEXT"].ToString()
                                                    , this.textEdit_Regist_Leader.Text.Trim(), null
                                                    , this.textEdit_Regist_Church.Text.Trim(), null);

                // After a successful update, checked rows get the appointed icon and every check
                // is cleared; the rows stay in the grid until the next search.
                foreach (System.Data.DataRowView dr in this.dtChrist.DefaultView)
                {
                    if (dr["CM_GRID_CHECKED"] as bool? == true)
                    {
                        dr.Row["CM_IMG_URL"] = "pack://application:,,,/Resource/Icons/check_appoint.png";
                    }
                    dr.Row["CM_GRID_CHECKED"] = false;
                }

                isDone = true;
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show($"신급적용에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n{er.Message}"
                                                                , "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();

                // The success message waits until the loading overlay is hidden.
                if (isDone)
                {
                    System.Windows.MessageBox.Show("신급적용이 완료되었습니다."
                                                            , "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information, System.Windows.MessageBoxResult.OK);
                }
            }
        }
        #endregion
    }
}
