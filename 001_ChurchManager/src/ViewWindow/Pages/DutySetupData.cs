/*
 * Holds one set of duty setup choices as public fields. The constructor fills them with defaults
 * through the initializer method, which can also be called again to reset an existing instance.
 * The fields form three groups: a code and name for the dashboard view, numbered condition groups,
 * and numbered view options. Most condition groups pair an on/off flag with the values it uses.
 */
using ChurchManager.ViewWindow.Pages;
using System;

namespace ChurchManager.ViewWindow.Pages
{
    public class DutySetupData
    {
        /// <summary>
        /// Calling the initializer here means a new instance never starts with default field
        /// values.
        /// </summary>
        public DutySetupData()
        {
            this.m_Initialize_Data();
        }

        // Dash Board View
        public string v_code;
        public string v_name;

        // Configuration - Check
        public Boolean c7_c_grade;
        /// <summary>
        /// Defaults to true, so once the grade condition is switched on it starts on the "Yes"
        /// side.
        /// </summary>
        public Boolean c7_is_grade;   // Yes / No
        public Boolean c1_c_regist_date;
        /// <summary>
        /// This year threshold pairs with the month field on the next line; the defaults set it to
        /// 1 year and 0 months.
        /// </summary>
        public int c1_regist_year_above;
        public int c1_regist_month_above;
        public Boolean c2_c_duty;
        public Boolean c2_is_duty_select;   // Yes / No
        public string c2_duty_code;
        public int c2_duty_year_above;
        public Boolean c3_c_gender;
        public string c3_gender_code;
        public Boolean c4_c_Tithe;
        public string c4_Tithe_Code;
        public string c4_Tithe_Name;
        public Boolean c5_c_age;
        public int c5_age_above;
        public int c5_age_below;
        /// <summary>
        /// These three flags select the age comparison mode. The defaults turn on only the "above"
        /// check, using c5_age_above = 1.
        /// </summary>
        public Boolean c5_age_above_check;
        public Boolean c5_age_below_check;
        public Boolean c5_age_from_check;
        public Boolean c6_c_Single;
        public Boolean c6_is_Single;    // Yes / No
        public Boolean c8_c_grade_date;
        /// <summary>
        /// Nullable dates; null leaves that end of the period unset until the user picks a date.
        /// </summary>
        public DateTime? c8_c_grade_s;
        public DateTime? c8_c_grade_e;
        public Boolean c9_c_grade;
        public Boolean c9_is_grade_select;   // Yes / No
        public string c9_grade_code;
        public int c9_duty_month_above;

        // Option
        public Boolean v1_isOption_Duty;
        public Boolean v2_isOption_Gride;
        public Boolean v3_isOption_Offering;
        public int v3_Offering_RecentYear;
        public string v3_Offering_Code;
        public Boolean v4_isOption_Serv;
        public int v4_Serv_RecentYear;
        public Boolean v5_isOption_Family;

        /// <summary>
        /// Overwrites every field, so calling it on an instance that is in use discards all current
        /// settings.
        /// </summary>
        public void m_Initialize_Data()
        {
            v_code = "";
            v_name = "";

            c7_c_grade = false;
            c7_is_grade = true;

            c1_c_regist_date = false;
            c1_regist_year_above = 1;
            c1_regist_month_above = 0;
            c2_c_duty = false;
            c2_is_duty_select = true;
            c2_duty_code = "";
            c2_duty_year_above = 1;
            c3_c_gender = false;
            c3_gender_code = "";

            c4_c_Tithe = false;
            // The default code and the name on the next line are set as a pair, so changing one
            // means changing the other.
            c4_Tithe_Code = "1010102";    // 1010102 : 십일조
            c4_Tithe_Name = "십일조";

            c5_c_age = false;
            c5_age_above = 1;
            c5_age_below = 1;
            c5_age_above_check = true;
            c5_age_below_check = false;
            c5_age_from_check = false;

            c6_c_Single = false;
            c6_is_Single = true;

            c8_c_grade_date = false;   // 기준일자 사용
            c8_c_grade_s = null;      // 기간 (From)
            c8_c_grade_e = null;      // 기간 (To)

            c9_c_grade = false;   // 예배출석 사용
            c9_is_grade_select = true;   // Yes / No
            // Starts as null rather than a chosen grade, so nothing is selected until the user
            // chooses one.
            c9_grade_code = null;      // 초급 , 중급 , 상급, 마스터
            c9_duty_month_above = 1;   // 직분 이상 / 최근 N개월

            v1_isOption_Duty = false;
            v2_isOption_Gride = false;

            v3_isOption_Offering = false;
            // The default offering window is 0 recent years, while the service window below
            // defaults to 1.
            v3_Offering_RecentYear = 0;
            v3_Offering_Code = null;

            v4_isOption_Serv = false;
            v4_Serv_RecentYear = 1;

            // Every option flag starts off, so no extra view options apply until one is enabled.
            v5_isOption_Family = false;

        }
        
    }
}
