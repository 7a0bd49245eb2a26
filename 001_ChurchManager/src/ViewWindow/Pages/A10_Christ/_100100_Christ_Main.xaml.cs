/*
 * Builds a member statistics dashboard: total members, new members and birthdays for the current
 * month, and monthly worship attendance rates, shown as grids, charts and text. The first Loaded
 * event, and later the refresh button, run m_Initialize_Class. That binds the chart tables, reads
 * today's date from the database into _search_DateTime and queries App.dbCmdHelper for every
 * figure. The grade and duty routines share cm_List_Filter. For each code they deserialize its
 * stored DutySetupData, build a search key from it and ask only for a row count, which is written
 * back into the code table.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A10_Christ
{
    /// <summary>
    /// ChristMainPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristMainPage : UserControl
    {
        /// <summary>
        /// 최초 로드 처리 여부
        /// </summary>
        private bool win_is_class_Initialized_Proc;
        ///<summary>
        /// True : 컨트롤 이벤트 발생 True : 컨트롤 이벤트 발생 ,  value fire event or not
        ///</summary>
        private bool _IsFireEvent;

        /// <summary>
        /// 해당 화면에서 쓰기 위한 Dataset 재정의
        /// </summary>
        private Library.DsDataReport dsReport;
        private DataTable dsInOutReport;
        /// <summary>
        /// Reference date for every month and year lookup below; it is set from the database's
        /// current date in mUser_SearchField_Init, not from the local clock.
        /// </summary>
        private DateTime _search_DateTime;
        /// <summary>
        /// Dataset
        /// </summary>
        private Library.DsUCMS ds_ucms;
        private Library.DsChartControl dsChartData;
        private DataTable dtChart_All;                 // 전체 성도수
        private DataTable dtChart_AllAge;              // 나이차트
        private DataTable dtChart_AllGender;           // 성별차트
        private DataTable dtChart_Duty;                // 직분차트
        private DataTable dtChart_Gender1;
        private DataTable dtChart_Gender2;

        /// <summary>
        /// dtGrade and dtDuty are empty clones of the CHRIST_CODE table schema, created on first
        /// use and cleared on later runs.
        /// </summary>
        private DataTable dtGrade;
        /// <summary>
        /// Each mUsr_Select_Christian_*_SearchData call replaces this with a new instance, and
        /// callers read it right after, so it always holds the key for the most recently processed
        /// code.
        /// </summary>
        private Library.ChristListSearchKey cm_List_Filter;
        private DataTable dtDuty;



        public ChristMainPage()
        {
            InitializeComponent();

            // UI 변경에 관련된 처리
            win_is_class_Initialized_Proc = true;
            // _IsFireEvent starts true here. It is set false when the first load begins, set true
            // inside m_Initialize_Class, and reset to false in that method's finally block.
            _IsFireEvent = true;
        }

        /// <summary>
        /// 컨트롤 로드 이벤트
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // 이벤트 처리 여부
            if (win_is_class_Initialized_Proc) win_is_class_Initialized_Proc = false; else return;

            // The flag is cleared before initializing, so a later Loaded event (WPF raises it
            // again when the control is re-added to the tree) does not query again; reloading goes
            // through the refresh button.
            try
            {
                this.IsEnabled = false;
                _IsFireEvent = false;

                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                // Errors from m_Initialize_Class arrive here because it rethrows them; the message
                // is shown and the finally block re-enables the control.
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }


        /// <summary>
        /// 클래스의 멤버변수 초기화
        /// </summary>
        private void m_Initialize_Class()
        {
            try
            {
                _IsFireEvent = true;

                // A new DsDataReport is created on every call, so each refresh discards the
                // previous report tables.
                dsReport = new Library.DsDataReport();
                dsInOutReport = dsReport.Finance_InOut_Static;

                // Order matters: mUser_Init_ChristData must bind the chart tables and
                // mUser_SearchField_Init must set _search_DateTime before
                // mUser_Statics_Christ_Select reads both.
                mUser_Init_ChristData();
                mUser_SearchField_Init();

                mUser_Statics_Christ_Select();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // _IsFireEvent ends false after every initialization, whether it succeeded or
                // threw.
                _IsFireEvent = false;
            }
        }

        private void mUser_IsFireEvent()
        {
            if (_IsFireEvent == true)
            {
                // 처리 없음.
            }
        }


        private void mUser_SearchField_Init()
        {
            // Today's date is stored both app-wide and in _search_DateTime; the month columns read
            // later, such as "M7", are chosen from this value.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            _search_DateTime = App.appDateTimeNowInit;
        }
        /// <summary>
        /// Blanks the five summary text blocks that mUser_Statics_Christ_Select fills.
        /// </summary>
        private void mUser_ClearView()
        {
            text_cnt_all_christ.Text = "";
            text_month_new_member.Text = "";
            text_month_new_member_cnt.Text = "";
            text_month_birthday.Text = "";
            text_month_birthday_cnt.Text = "";
        }

        /// <summary>
        /// Reloads the total, gender and duty chart tables. The age table and the two per-gender
        /// tables are only cleared, not refilled, and all six must already be bound by
        /// mUser_Init_ChristData.
        /// </summary>
        private void mUser_Summary_Select()
        {
            dtChart_All.Clear();
            App.dbCmdHelper.mChrist_Get_AllMember(dtChart_All);

            dtChart_AllGender.Clear();
            App.dbCmdHelper.mChrist_Gender_Get_AllGender(dtChart_AllGender);

            dtChart_AllAge.Clear();

            dtChart_Gender1.Clear();
            dtChart_Gender2.Clear();

            dtChart_Duty.Clear();
            App.dbCmdHelper.mChrist_Gender_Get_AllDuty(dtChart_Duty);
        }

        // 맴버변수 초기화 하기
        private void mUser_Init_ChristData()
        {
            // Each dataset and table reference is created only when null, so repeated
            // initialization reuses the same DataTable objects and relies on the Clear calls
            // before each query to empty them.
            if (ds_ucms == null)
            {
                ds_ucms = new Library.DsUCMS();
            }

            if (dsChartData == null)
            {
                dsChartData = new Library.DsChartControl();
            }

            if (dtChart_All == null)
                dtChart_All = dsChartData.Tables["Christ_Member_AllCount"];

            if (dtChart_AllAge == null)
                dtChart_AllAge = dsChartData.Tables["Christ_Gender_Acount1"];

            if (dtChart_AllGender == null)
                dtChart_AllGender = dsChartData.Tables["Christ_Gender_Acount2"];

            if (dtChart_Gender1 == null)
                dtChart_Gender1 = dsChartData.Tables["Christ_Gender_Acount3"];

            if (dtChart_Gender2 == null)
                dtChart_Gender2 = dsChartData.Tables["Christ_Gender_Acount4"];

            if (dtChart_Duty == null)
                dtChart_Duty = dsChartData.Tables["Christ_Duty_Account"];
        }


        /// <summary>
        /// Fills the dashboard in four parts, each from its own App.dbCmdHelper query: total
        /// members, new members this month, birthdays this month, and the attendance grid and
        /// chart.
        /// </summary>
        private void mUser_Statics_Christ_Select()
        {
            dtChart_All.Clear();
            App.dbCmdHelper.mChrist_Get_AllMember(dtChart_All);

            if (dtChart_All.Rows.Count > 0)
            {
                // TOT_COUNT from the first row is formatted with thousands separators, so 1234
                // shows as "1,234"; with no rows the text keeps its previous value.
                text_cnt_all_christ.Text = string.Format("{0:#,0}", dtChart_All.Rows[0]["TOT_COUNT"]);
            }

            // 이번달 새가족


            // 조회 년도 배열
            List<int> arrs = null;
            // Two-element year list with the previous year first: for search year Y it becomes
            // [Y-1, Y]. The two Add calls only size the list so the index assignments are valid.
            arrs = new List<int>(2);
            arrs.Add(0);
            arrs.Add(1);
            arrs[1] = _search_DateTime.Year;
            arrs[0] = _search_DateTime.AddYears(-1).Year;

            // The result is used as two tables: index 0 feeds the grid, and its first row holds
            // per-month columns, while index 1 feeds the chart.
            List<DataTable> des_g1 = App.dbCmdHelper.fCM_NewMember_Log_YearData_Select("月", null, arrs);
            chart_GridControl_NewMember.ItemsSource = null;
            chart_c2_NewMember.DataSource = null;

            chart_GridControl_NewMember.ItemsSource = des_g1[0].DefaultView;
            chart_c2_NewMember.DataSource = des_g1[1];


            if (des_g1[0].Rows.Count > 0)
            {
                text_month_new_member.Text = _search_DateTime.Month.ToString();
                // The current month picks the column: in month 7 the count is read from column
                // "M7" of the first row.
                text_month_new_member_cnt.Text = string.Format("{0:#,0}", des_g1[0].Rows[0]["M" + _search_DateTime.Month.ToString()]);
            }

            // 이번달생일
            DataTable dt_g1 = App.dbCmdHelper.MChrist_Get_Summary_CM_Birthday("月")[0];
            // Birthdays follow the same per-month column layout, using only the first table
            // returned.
            if (dt_g1.Rows.Count > 0)
            {
                text_month_birthday.Text = _search_DateTime.Month.ToString();
                text_month_birthday_cnt.Text = string.Format("{0:#,0}", dt_g1.Rows[0]["M" + _search_DateTime.Month.ToString()]);
            }

            // Attendance for the search year, one row per worship (CWS_NAME) with the rate columns
            // AT_M1_RATE through AT_M12_RATE read below.
            DataTable des_during_attend = App.dbCmdHelper.fAttend_StaticDataTo_Worship_Month_Select(_search_DateTime.Year);
            DataTable des_chart_during_attend = null;

            if (des_chart_during_attend == null)
            {
                des_chart_during_attend = new DataTable();
                // Long-format chart table: display is the series name, argument the month label,
                // and Value the rate stored as Int32.
                des_chart_during_attend.Columns.Add(new DataColumn("display"));     // 글자    str_name;
                des_chart_during_attend.Columns.Add(new DataColumn("argument"));    // id    str_code;
                des_chart_during_attend.Columns.Add(new DataColumn("Value", typeof(Int32)));      // value   db_Cnt;
            }
            des_chart_during_attend.Clear();


            // Each attendance row is unpivoted into 12 chart rows, one per month: with 3 worships
            // the chart gets 36 rows whose arguments run from "1月" to "12月".
            foreach (DataRow drr in des_during_attend.Rows)
            {
                int i;   //월별

                DataRow dr2;
                for (i = 1; i < 13; i++)
                {
                    dr2 = des_chart_during_attend.NewRow();
                    dr2["display"] = drr["CWS_NAME"];
                    dr2["argument"] = i.ToString() + "月";
                    dr2["Value"] = drr[string.Format("AT_M{0}_RATE",i.ToString())];
                    des_chart_during_attend.Rows.Add(dr2);
                }
            }

            // The grid shows the wide per-worship table, while the chart gets the unpivoted one.
            chart_GridControl_Attendance.ItemsSource = des_during_attend.DefaultView;
            xchart_c2_Attendance.DataSource = des_chart_during_attend;
        }

        /// <summary>
        /// 등록구분 정보 목록 조회
        /// </summary>
        private void m_Init_Dash_Grade()
        {
            // dtGrade is filled with CM_GRADE codes after being created from the CHRIST_CODE
            // schema on first call or cleared on later calls.
            if (dtGrade == null)
            {
                dtGrade = ds_ucms.Tables["CHRIST_CODE"].Clone();
            }
            else
            {
                dtGrade.Clear();
            }

            App.dbCmdHelper.mChristCode_Select(dtGrade, false, null, null, (int)ChristCodeCategory.CM_GRADE);

            // The " 대상자" suffix is appended to each code's text. The table is reloaded from the
            // database first, so each load appends the suffix once.
            foreach (DataRowView drv in dtGrade.DefaultView)
            {
                drv["CD_TEXT"] = drv["CD_TEXT"].ToString() + " 대상자";
            }

            if (dtGrade == null ||
                dtGrade.Rows.Count == 0)
            {
                return;
            }

            // 항목별로 전체 등록 인원수 조회
            foreach (DataRowView drv in dtGrade.DefaultView)
            {
                // For each code, its stored option string is deserialized from XML into
                // DutySetupData. An empty option gives a default DutySetupData, so only the code
                // and name below are set.
                DutySetupData xdata = null;
                string name = drv["CD_CODE"].ToString();
                string option = drv["CD_TEXT"].ToString();

                // 설정 값 가져오기
                List<string> data = App.dbCmdHelper.mChristCode_Option_Select(name);

                if (!string.IsNullOrEmpty(data[0]))
                {
                    using (var streams = new System.IO.MemoryStream(Encoding.Unicode.GetBytes(data[0])))
                    {
                        System.Xml.Serialization.XmlSerializer formatter = new System.Xml.Serialization.XmlSerializer(typeof(DutySetupData));
                        var dtData = formatter.Deserialize(streams) as DutySetupData;
                        if (dtData != null)
                        {
                            xdata = null;
                            xdata = dtData;
                        }
                    }
                }
                else
                {
                    xdata = new DutySetupData();
                }

                // v_code and v_name always come from the code row and replace any values held in
                // the stored XML.
                xdata.v_code = name;
                xdata.v_name = option;

                // 검색조건 복사
                mUsr_Select_Christian_Grade_SearchData(true, xdata);

                // 전체 데이터 조회
                cm_List_Filter.search_is_RowCount_Return = true;

                try
                {
                    // With search_is_RowCount_Return set, fChristMemberSelect is called with null
                    // for both table arguments. The match count is then read from
                    // cm_List_Filter.Page_MaxRow into CD_OPTION1_CNT.
                    App.dbCmdHelper.fChristMemberSelect(null, null, cm_List_Filter);

                    // 검색방법 컬럼
                    drv.Row["CD_OPTION1_CNT"] = cm_List_Filter.Page_MaxRow;     // 전체 갯수
                }
                catch (Exception ex)
                {
                    // The first failing count stops the loop: earlier rows keep their new counts
                    // and later rows keep whatever CD_OPTION1_CNT already held.
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Builds a fresh cm_List_Filter from the grade-related groups c7, c1, c8, c9 and c5, each
        /// applied only when its enable flag is true. The cleared key is returned as is when option
        /// search is off, no settings are given, or v_code is blank.
        /// </summary>
        private Library.ChristListSearchKey mUsr_Select_Christian_Grade_SearchData(bool isOptionSearch, DutySetupData dutySetupData)
        {
            cm_List_Filter = null;
            cm_List_Filter = new Library.ChristListSearchKey();
            cm_List_Filter.Data_Clear_ALL();

            // Refreshes the app-wide today value from the database on each call.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // 옵션으로 지정된 정보가 없는 경우
            if (!isOptionSearch)
            {
                return cm_List_Filter;
            }

            // 검색 시모션이 없는 경우
            if (dutySetupData == null)
            {
                return cm_List_Filter;
            }

            // 이름코드가 없는 경우
            if (string.IsNullOrWhiteSpace(dutySetupData.v_code))
            {
                return cm_List_Filter;
            }

            // 등록구분
            if (dutySetupData.c7_c_grade == true)
            {
                cm_List_Filter.is_CM_GRADE = dutySetupData.c7_is_grade;
            }

            // n년 이전 등록자
            if (dutySetupData.c1_c_regist_date == true)
            {
                cm_List_Filter.regDate_Year_Above = dutySetupData.c1_regist_year_above;
            }

            // 등록일 (시작,종료일)
            if (dutySetupData.c8_c_grade_date == true)
            {
                cm_List_Filter.date_CM_GRADE_DATE_S = dutySetupData.c8_c_grade_s;
                cm_List_Filter.date_CM_GRADE_DATE_E = dutySetupData.c8_c_grade_e;
            }

            // 등록구분 선택
            if (dutySetupData.c9_c_grade == true)
            {
                // When grade selection is enabled but no specific grade is chosen, is_CM_GRADE is
                // forced false, replacing any value the c7 group set above.
                if (dutySetupData.c9_is_grade_select == true)
                {
                    cm_List_Filter.str_CM_GRADE_Code = dutySetupData.c9_grade_code;
                    cm_List_Filter.cm_grade_Month_Above = dutySetupData.c9_duty_month_above;
                }
                else
                {
                    cm_List_Filter.is_CM_GRADE = false;
                }
            }

            // 나이
            if (dutySetupData.c5_c_age == true)
            {
                // Age uses one bound only: c5_age_above_check selects the lower bound age_Above,
                // otherwise the upper bound age_Below is used.
                if (dutySetupData.c5_age_above_check == true)
                {
                    cm_List_Filter.age_Above = dutySetupData.c5_age_above;
                }
                else
                {
                    cm_List_Filter.age_Below = dutySetupData.c5_age_below;
                }
            }

            return cm_List_Filter;
        }


        /// <summary>
        /// 직분 정보 목록 조회
        /// </summary>
        private void m_Init_Dash_Duty()
        {
            // Same flow as m_Init_Dash_Grade for CM_DUTY codes, using the duty key builder; here
            // the empty check runs before the suffix loop.
            if (dtDuty == null)
            {
                dtDuty = ds_ucms.Tables["CHRIST_CODE"].Clone();
            }
            else
            {
                dtDuty.Clear();
            }

            App.dbCmdHelper.mChristCode_Select(dtDuty, false, null, null, (int)ChristCodeCategory.CM_DUTY);

            if (dtDuty == null ||
                dtDuty.Rows.Count == 0)
            {
                return;
            }

            foreach (DataRowView drv in dtDuty.DefaultView)
            {
                drv["CD_TEXT"] = drv["CD_TEXT"].ToString() + " 대상자";
            }

            // 항목별로 전체 등록 인원수 조회
            foreach (DataRowView drv in dtDuty.DefaultView)
            {
                DutySetupData xdata = null;
                string name = drv["CD_CODE"].ToString();
                string option = drv["CD_TEXT"].ToString();

                // 설정 값 가져오기
                List<string> data = App.dbCmdHelper.mChristCode_Option_Select(name);

                if (!string.IsNullOrEmpty(data[0]))
                {
                    using (var streams = new System.IO.MemoryStream(Encoding.Unicode.GetBytes(data[0])))
                    {
                        System.Xml.Serialization.XmlSerializer formatter = new System.Xml.Serialization.XmlSerializer(typeof(DutySetupData));
                        var dtData = formatter.Deserialize(streams) as DutySetupData;
                        if (dtData != null)
                        {
                            xdata = null;
                            xdata = dtData;
                        }
                    }
                }
                else
                {
                    xdata = new DutySetupData();
                }

                xdata.v_code = name;
                xdata.v_name = option;

                // 직분 검색
                // 검색조건 복사
                mUsr_Select_Christian_Duty_SearchData(true, xdata);

                // 전체 데이터 조회
                cm_List_Filter.search_is_RowCount_Return = true;

                try
                {
                    App.dbCmdHelper.fChristMemberSelect(null, null, cm_List_Filter);

                    // 검색방법 컬럼
                    drv.Row["CD_OPTION1_CNT"] = cm_List_Filter.Page_MaxRow;     // 전체 갯수
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Unlike the grade builder, this one applies the groups for duty (c2), gender (c3),
        /// offering (c4), age lower bound only (c5) and marital status (c6).
        /// </summary>
        private Library.ChristListSearchKey mUsr_Select_Christian_Duty_SearchData(bool isOptionSearch, DutySetupData dutySetupData)
        {
            cm_List_Filter = null;
            cm_List_Filter = new Library.ChristListSearchKey();
            cm_List_Filter.Data_Clear_ALL();

            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            // 옵션으로 지정된 정보가 없는 경우
            if (!isOptionSearch)
            {
                return cm_List_Filter;
            }

            // 검색 시모션이 없는 경우
            if (dutySetupData == null)
            {
                return cm_List_Filter;
            }

            // 이름코드가 없는 경우
            if (string.IsNullOrWhiteSpace(dutySetupData.v_code))
            {
                return cm_List_Filter;
            }

            // 등록구분
            if (dutySetupData.c7_c_grade == true)
            {
                cm_List_Filter.is_CM_GRADE = dutySetupData.c7_is_grade;
            }

            // n년 이전 등록자
            if (dutySetupData.c1_c_regist_date == true)
            {
                cm_List_Filter.regDate_Year_Above = dutySetupData.c1_regist_year_above;
            }

            // 직분 선택
            if (dutySetupData.c2_c_duty == true)
            {
                if (dutySetupData.c2_is_duty_select == true)
                {
                    cm_List_Filter.str_CM_DUTY_CODE = dutySetupData.c2_duty_code;
                    cm_List_Filter.cm_Duty_Year_Above = dutySetupData.c2_duty_year_above;
                }
                else
                {
                    // With duty selection enabled but no specific duty chosen, is_CM_DUTY receives
                    // c2_is_duty_select, which is false in this branch.
                    cm_List_Filter.is_CM_DUTY = dutySetupData.c2_is_duty_select;
                }
            }

            // 성별
            if (dutySetupData.c3_c_gender == true)
            {
                cm_List_Filter.st_CM_GENDER_CODE = dutySetupData.c3_gender_code;
            }

            // 주정헌금
            if (dutySetupData.c4_c_Tithe == true)
            {
                cm_List_Filter.cm_Offering_Above_Code = dutySetupData.c4_Tithe_Code;
                // The offering year comes from DateTime.Now, the local clock, unlike the database
                // date used elsewhere, and no minimum amount is set.
                cm_List_Filter.cm_Offering_Above_Year = DateTime.Now.Year;
                cm_List_Filter.cm_Offering_Above_Amount = null;
            }

            // 나이
            if (dutySetupData.c5_c_age == true)
            {
                cm_List_Filter.age_Above = dutySetupData.c5_age_above;
            }

            // 미혼여부(true:기혼, false:미혼으로 변환)
            if (dutySetupData.c6_c_Single == true)
            {
                cm_List_Filter.is_CM_MARRIED = !dutySetupData.c6_is_Single;
            }
            return cm_List_Filter;
        }
        #region 버튼 이벤트 처리


        /// <summary>
        /// 화면상 버튼(새로고침) 클릭 이벤트 처리
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Refresh reruns the whole initialization, recreating the report dataset and
                // re-querying every figure into the existing chart tables.
                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 화면상 버튼(닫기) 클릭 이벤트 처리
        /// </summary>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Close Window
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenMain100);
        }

        private void Chart_Diagram_2_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        private void chart_c2_TableView_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// The button's CommandParameter is trimmed and passed to the main window's menu
        /// dispatcher; a null sender or an empty parameter does nothing.
        /// </summary>
        private void button_move_page_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            Object xKey = ((Button)sender).CommandParameter;

            if (xKey == null || string.IsNullOrEmpty(xKey.ToString()))
            {
                return;
            }
            string nKey = xKey.ToString().Trim();

            CommUtility.fGetMainFrameWindow().fMenuProcess_Go(nKey);
        }
        #endregion
    }
}
