/*
 * Edits the candidate-selection rules stored for each office code and saves them back to the
 * database as XML. On load, m_Initialize_Class fills the combo boxes from the code tables and
 * preselects the office named in the caller's DutySetupData. It then calls m_Select_SettingData,
 * which resets every control through m_Init_Control and overlays any XML already saved for that
 * office. Picking another office reloads the same way. The save button copies every control into
 * setupDataRtn, serializes it with XmlSerializer and writes it under the office code, while the
 * _IsFireEvent flag keeps the office combo's change handler quiet during initialization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages
{  
    /// <summary>
    /// _110601_Duty_Setup_Win.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _110601_Duty_Setup_Win : DevExpress.Xpf.Core.ThemedWindow
    {
        /// <summary>
        /// Settings object being shown and edited. It starts as the caller's argument, or a new
        /// instance, but m_Select_SettingData replaces it with a freshly deserialized object
        /// whenever XML is stored for the chosen office, so from then on the caller's object no
        /// longer receives the saved values.
        /// </summary>
        private DutySetupData setupDataRtn;
        /// <summary>
        /// While true, combobox_Duty_Select_SelectedIndexChanged returns at once;
        /// m_Initialize_Class raises it around its own combo changes.
        /// </summary>
        private bool _IsFireEvent = false;

        public _110601_Duty_Setup_Win(DutySetupData argData_Rtn)
        {
            InitializeComponent();

            // 받는 파라메터
            this.setupDataRtn = argData_Rtn;
            // A null argument is replaced so later code can read v_code and assign fields without
            // null checks.
            if (setupDataRtn == null)
            {
                this.setupDataRtn = new DutySetupData();
            }

        }

        /// <summary>
        /// 창 로드시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Windows_Loaded_Event(object sender, RoutedEventArgs e)
        {
            this.m_Initialize_Class();
        }

        /// <summary>
        /// 클래스 초기화
        /// </summary>
        private void m_Initialize_Class()
        {

            // Raised before any ItemsSource or EditValue change, so the office combo's handler
            // does not run m_Select_SettingData and the loading overlay a second time.
            this._IsFireEvent = true;

            try
            {

                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                this._IsFireEvent = true;

                // Must run before the preselection below, because the office combo needs its rows
                // before an EditValue can match one.
                this.m_Init_Data_Control();

                if (!string.IsNullOrWhiteSpace(this.setupDataRtn.v_code))
                {
                    // A code from the caller preselects that office; otherwise the first row
                    // chosen in m_Init_Data_Control stays selected.
                    this.combobox_Duty_Select.EditValue = this.setupDataRtn.v_code;
                }

                // Called explicitly because the flag suppressed the change handler; it loads the
                // settings for whichever office is now selected.
                this.m_Select_SettingData();


                _IsFireEvent = false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block clears the flag even if loading throws, so later user changes
                // to the office combo reach the handler.
                this._IsFireEvent = false;

                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }


            // 초기화 해준다.
            this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(delegate ()
            {

                // Focus is queued on the dispatcher so it is applied after the current load
                // processing finishes.
                this.combobox_Duty_Select.Focus();

            }), System.Windows.Threading.DispatcherPriority.Normal, null);


        }

        /// <summary>
        /// 화면 에디트 컨트롤에 정보를 넣는다.
        /// </summary>
        private void m_Init_Data_Control()
        {
            // Refreshes the application-wide current date from the database before the code tables
            // are read.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // Code rows are read into a fresh DsUCMS that is local to this call.
            DsUCMS work_dsUcms = new DsUCMS();
            work_dsUcms.Tables["CHRIST_CODE"].Clear();
            work_dsUcms.Tables["CHRIST_CODE_DEFINE"].Clear();

            try
            {

                // 코드 정보 조회
                App.dbCmdHelper.mChristCode_Fill(work_dsUcms);

                // Clone copies only the columns of the shared CHRIST_CODE table, so tmp_tbl_cd
                // starts empty; its rows come from mChristCode_TreeSelect below.
                DataTable tmp_tbl_cd = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();


                // 성별 콤보박스 초기화
                this.c3_gender_combo.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(work_dsUcms, 1, false, "");
                this.c3_gender_combo.SelectedIndex = 0;

                // 직분 콤보박스 초기화
                this.c2_duty_Combo.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(work_dsUcms, 11, false, "");
                this.c2_duty_Combo.SelectedIndex = 0;

                // 직분 작업 설정 콤보박스 초기화
                System.Data.DataTable duty_tmp_Tbl = App.dbCmdHelper.fInitComboCodeNewTable(work_dsUcms, 11, false, " 직분 대상자 선택 ").ToTable();
                foreach (System.Data.DataRowView rView in duty_tmp_Tbl.DefaultView)
                {
                    // Every row, including any produced by the label argument, gets " 대상자"
                    // appended; a row text X becomes "X 대상자", and that text is what later lands in
                    // v_name.
                    rView["CD_TEXT"] = rView["CD_TEXT"].ToString() + " 대상자";
                }
                this.combobox_Duty_Select.ItemsSource = duty_tmp_Tbl.DefaultView;
                this.combobox_Duty_Select.SelectedIndex = 0;



                // The cloned table is passed to mChristCode_TreeSelect with 28 and flag arguments;
                // its default view then feeds the tithe account lookup.
                App.dbCmdHelper.mChristCode_TreeSelect(tmp_tbl_cd, false, true, false, 28 ,true);
                this.c4_lookUpEdit_Account.ItemsSource = tmp_tbl_cd.DefaultView;
                this.c4_lookUpEdit_Account.SelectedIndex = 0;



            }
            catch(Exception ex)
            {
                // Errors are reported but not rethrown, so initialization continues and the window
                // opens with whichever combos were filled before the failure.
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E:180 " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void m_Init_Control()
        {
            // Defaults for every criterion: each check box on, each numeric threshold "1", the
            // first gender and office rows, and the default account code.
            this.c7_check_grade.IsChecked = true;

            this.c1_check_RegistDate.IsChecked = true;
            this.c1_registDate_Year.Text = "1";

            this.c2_check_Duty.IsChecked = true;
            this.c2_duty_rtb_Dity.IsChecked = true;
            this.c2_duty_rbt_DutyNone.IsChecked = false;
            this.c2_duty_Combo.SelectedIndex = 0;
            this.c2_duty_text_Year.Text = "1";

            this.c3_check_Gender.IsChecked = true;
            this.c3_gender_combo.SelectedIndex = 0;

            this.c4_check_Tithe.IsChecked = true;
            this.c4_lookUpEdit_Account.EditValue = "1010102";
            // If code 1010102 is not among the lookup rows, no row is selected, so the first row
            // is taken instead.
            if(this.c4_lookUpEdit_Account.SelectedIndex < 0)
            {
                this.c4_lookUpEdit_Account.SelectedIndex = 0;
            }

            this.c5_check_Age.IsChecked = true;
            this.c5_age_Text_Age.Text = "1";

            this.c6_check_Single.IsChecked = true;
        }




        /// <summary>
        /// 직분 대상 작업에 따른 설정값 조회
        /// </summary>
        private void m_Select_SettingData()
        {
            // 직분관리 설정값 조회
            System.Data.DataRowView selectItem = this.combobox_Duty_Select.SelectedItem as System.Data.DataRowView;
            // With nothing selected there is nothing to load, so the controls and setupDataRtn
            // keep their current values.
            if (selectItem == null) return;

            string v_code = selectItem["CD_CODE"].ToString();
            string v_name = selectItem["CD_TEXT"].ToString();

            // Controls are reset first, so criteria absent from the stored XML show defaults
            // instead of the previous office's values.
            this.m_Init_Control();

            // 설정값 조회
            System.Collections.Generic.List<string> resultList = App.dbCmdHelper.mChristCode_Option_Select(v_code);

            // resultList[0] holds the stored XML text for the office; a null or empty entry means
            // nothing has been saved for it.
            if (!string.IsNullOrEmpty(resultList[0]))
            {
                // Xml 원상 복귀
                using (MemoryStream ms = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(resultList[0])))
                {
                    XmlSerializer _obj = new XmlSerializer(typeof(DutySetupData));
                    var _objData = _obj.Deserialize(ms) as DutySetupData;

                    // If deserialization yields null, the previous setupDataRtn is kept and is
                    // relabelled and displayed below.
                    if (_objData != null)
                    {
                        this.setupDataRtn = null;
                        this.setupDataRtn = _objData;
                    }
                }
            }
            else
            {
                // Nothing saved yet: keep the defaults from m_Init_Control and drop the previous
                // office's options.
                this.setupDataRtn.m_Initialize_Data();
                this.setupDataRtn.v_code = v_code;
                this.setupDataRtn.v_name = v_name;
                return;
            }

            // Code and name always come from the current combo row, not from the stored XML.
            this.setupDataRtn.v_code = v_code;
            this.setupDataRtn.v_name = v_name;

            this.c7_check_grade.IsChecked = this.setupDataRtn.c7_c_grade;

            this.c1_check_RegistDate.IsChecked = this.setupDataRtn.c1_c_regist_date;
            this.c1_registDate_Year.Text = this.setupDataRtn.c1_regist_year_above.ToString();

            this.c2_check_Duty.IsChecked = this.setupDataRtn.c2_c_duty;
            // The two radio buttons are set as a pair so exactly one of them shows as checked.
            if(this.setupDataRtn.c2_is_duty_select == true)
            {
                this.c2_duty_rtb_Dity.IsChecked = true;
                this.c2_duty_rbt_DutyNone.IsChecked = false;
            }
            else
            {
                this.c2_duty_rtb_Dity.IsChecked = false;
                this.c2_duty_rbt_DutyNone.IsChecked = true;
            }

            // 직분항목설정
            this.c2_duty_Combo.EditValue = this.setupDataRtn.c2_duty_code;
            this.c2_duty_text_Year.Text = this.setupDataRtn.c2_duty_year_above.ToString();

            this.c3_check_Gender.IsChecked = this.setupDataRtn.c3_c_gender;
            this.c3_gender_combo.EditValue = this.setupDataRtn.c3_gender_code;

            this.c4_check_Tithe.IsChecked = this.setupDataRtn.c4_c_Tithe;
            this.c4_lookUpEdit_Account.EditValue = this.setupDataRtn.c4_Tithe_Code;

            this.c5_check_Age.IsChecked = this.setupDataRtn.c5_c_age;
            this.c5_age_Text_Age.Text = this.setupDataRtn.c5_age_above.ToString();

            this.c6_check_Single.IsChecked = this.setupDataRtn.c6_c_Single;
        }
        

        #region ========== 메인화면 컨트롤 이벤트 감지용 ==========

        /// <summary>
        /// 직분 대상 선택 콤보박스 변경시
        /// </summary>

        private void combobox_Duty_Select_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // Returns while m_Initialize_Class is setting the combo, since that method loads the
            // settings itself.
            if (this._IsFireEvent == true) return;

            // 선택된 항목이 없을 경우
            if (this.combobox_Duty_Select.SelectedIndex < 0)
            {
                MessageBox.Show("직분대상 설정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {

                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Reloads the controls for the newly selected office; unsaved edits made for the
                // previous office are discarded.
                this.m_Select_SettingData();

            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }



        /// <summary>
        /// 저장 버튼 클릭
        /// </summary>
        private void btn_select_Click(object sender, RoutedEventArgs e)
        {

            // 선택된 항목이 없을 경우
            if (this.combobox_Duty_Select.SelectedIndex < 0)
            {
                MessageBox.Show("직분대상 설정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }


            if (this.setupDataRtn == null)
            {
                this.setupDataRtn = new DutySetupData();
            }


            System.Data.DataRowView selectItem = this.combobox_Duty_Select.SelectedItem as System.Data.DataRowView;
            if (selectItem == null)
            {
                MessageBox.Show("직분대상 설정을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            else
            {
                // The stored name carries the " 대상자" suffix added in m_Init_Data_Control.
                this.setupDataRtn.v_code = selectItem["CD_CODE"].ToString();
                this.setupDataRtn.v_name = selectItem["CD_TEXT"].ToString();
            }


            // The bool casts assume IsChecked is not null; c7_is_grade simply mirrors c7_c_grade.
            this.setupDataRtn.c7_c_grade = (bool)this.c7_check_grade.IsChecked;
            this.setupDataRtn.c7_is_grade = (bool)this.c7_check_grade.IsChecked;

            this.setupDataRtn.c1_c_regist_date= (bool)this.c1_check_RegistDate.IsChecked;
            // An empty year box stores 1, and the month threshold is always 0. Non-numeric text
            // makes int.Parse throw here, before the try block below, so that block's error
            // message does not apply.
            if (string.IsNullOrEmpty(this.c1_registDate_Year.Text))
            {
                this.setupDataRtn.c1_regist_year_above = 1;
                this.setupDataRtn.c1_regist_month_above = 0;
            }
            else
            {
                this.setupDataRtn.c1_regist_year_above = int.Parse(this.c1_registDate_Year.Text);
                this.setupDataRtn.c1_regist_month_above = 0;
            }

            this.setupDataRtn.c2_c_duty = (bool)this.c2_check_Duty.IsChecked;
            // c2_is_duty_select is true only when the rtb radio is checked; any other state stores
            // false.
            if (this.c2_duty_rtb_Dity.IsChecked == true)
            {
                this.setupDataRtn.c2_is_duty_select = true;
            }
            else
            {
                this.setupDataRtn.c2_is_duty_select = false;
            }
            System.Data.DataRowView selectDutyItem = this.c2_duty_Combo.SelectedItem as System.Data.DataRowView;
            if (selectDutyItem == null)
            {
                this.setupDataRtn.c2_duty_code = "";
            }
            else
            {
                this.setupDataRtn.c2_duty_code = selectDutyItem["CD_CODE"].ToString();
            }
            if (string.IsNullOrEmpty(this.c2_duty_text_Year.Text))
            {
                this.setupDataRtn.c2_duty_year_above = 1;
            }
            else
            {
                this.setupDataRtn.c2_duty_year_above = int.Parse(this.c2_duty_text_Year.Text);
            }


            this.setupDataRtn.c3_c_gender = (bool)this.c3_check_Gender.IsChecked;
            System.Data.DataRowView selectitem = this.c3_gender_combo.SelectedItem as System.Data.DataRowView;
            if (selectitem == null)
            {
                this.setupDataRtn.c3_gender_code = "";
            }
            else
            {
                this.setupDataRtn.c3_gender_code = selectitem["CD_CODE"].ToString();
            }

            this.setupDataRtn.c4_c_Tithe = (bool)this.c4_check_Tithe.IsChecked;
            System.Data.DataRowView selectaccount = this.c4_lookUpEdit_Account.SelectedItem as System.Data.DataRowView;
            // With no account row selected, the fixed code 1010102 and its name are stored,
            // matching the default used in m_Init_Control.
            if (selectaccount == null)
            {
                this.setupDataRtn.c4_Tithe_Code = "1010102";
                this.setupDataRtn.c4_Tithe_Name = "십일조";
            }
            else
            {
                this.setupDataRtn.c4_Tithe_Code = selectaccount["CD_CODE"].ToString();
                this.setupDataRtn.c4_Tithe_Name = selectaccount["CD_TEXT"].ToString();
            }

            this.setupDataRtn.c5_c_age = (bool)this.c5_check_Age.IsChecked;
            // Whitespace-only text counts as empty here, unlike the year boxes above, which use
            // IsNullOrEmpty.
            if (string.IsNullOrWhiteSpace(this.c5_age_Text_Age.Text))
            {
                this.setupDataRtn.c5_age_above = 1;
            }
            else
            {
                this.setupDataRtn.c5_age_above = int.Parse(this.c5_age_Text_Age.Text);
            }

            this.setupDataRtn.c6_c_Single = (bool)this.c6_check_Single.IsChecked;
            // c6_is_Single mirrors c6_c_Single.
            this.setupDataRtn.c6_is_Single= (bool)this.c6_check_Single.IsChecked;

            try
            {

                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();


                // The whole settings object is stored as one XML string under v_code through
                // mChristCode_Option_Update, and m_Select_SettingData reads it back with the same
                // serializer type.
                XmlSerializer serializer = new XmlSerializer(typeof(DutySetupData));
                string resultXml;
                using (var _sw = new System.IO.StringWriter())
                {
                    serializer.Serialize(_sw, this.setupDataRtn);
                    resultXml = _sw.ToString();
                }

                // 설정값을 저장 처리해준다.
                App.dbCmdHelper.mChristCode_Option_Update(this.setupDataRtn.v_code, resultXml, null, null);


            }
            catch (Exception ex)
            {
                // After a failed save the window stays open with the edits intact, so the user can
                // retry.
                MessageBox.Show("설정 저장중 오류가 발생하였습니다. 다시 시도하여 주세요.  \n" + ex.Message, "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            // The window closes only after the save succeeds.
            this.Close();
        }

        #endregion

    }
}
