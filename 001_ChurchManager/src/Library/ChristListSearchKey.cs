/*
 * Gathers every condition of a member-list search into one mutable object that callers fill in
 * before the search. Per-category value lists are ArrayLists or Lists of strings, single
 * conditions are strings or nullable numbers and dates, and plain booleans act as switches. The
 * constructor and Data_Clear_ALL share one reset, so a cleared instance matches a new one and can
 * be reused between searches.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ChurchManager.Library
{
    /// <summary>
    /// 교인 리스트 조회 서치 키
    /// </summary>
    public class ChristListSearchKey
    {
        //전체 건수 (조회 후 채워짐)
        public int Page_MaxRow;
        //건수만 조회
        public bool search_is_RowCount_Return;

        //통합 검색어
        public string ar_VarietySearch;

        //[리스트] 교인 서치 조건
        public ArrayList ar_CM_SEQ;
        public ArrayList ar_CM_CODE;
        public ArrayList ar_CM_NAME;
        public ArrayList ar_CM_GENDER;
        public ArrayList ar_CM_TEL_NO;
        public ArrayList ar_CM_ADDRESS;
        public ArrayList ar_CM_HAVE_CAR_NUMBER;
        public ArrayList ar_CM_FAMILY;
        public ArrayList ar_CM_REGSTER_GUIDE_NAME;
        public ArrayList ar_CM_BANABA_NAME;
        public ArrayList ar_CM_TYPE;
        public ArrayList ar_CM_TYPE_SUB;
        public ArrayList ar_CM_STATUS;
        public ArrayList ar_CM_DUTY;
        public ArrayList ar_CM_POSITION;
        public ArrayList ar_CM_GRADE_Code;
        public ArrayList ar_CM_GRADE;

        //성별 코드
        public string st_CM_GENDER_CODE;
        //휴대폰 번호
        public string st_CM_HP_NO_F;
        /// <summary>
        /// The mobile number is held in three separate parts, which reset sets to null.
        /// </summary>
        public string st_CM_HP_NO_M;
        public string st_CM_HP_NO_L;

        //결혼 여부
        public bool? is_CM_MARRIED;

        //직분
        public string str_CM_DUTY_CODE;
        /// <summary>
        /// Being nullable, these can tell an unset value apart from false or zero, and reset leaves
        /// each of them null.
        /// </summary>
        public bool? is_CM_DUTY;
        public int? cm_Duty_Year_Above;
        public int? cm_Duty_Month_Above;
        //직책 없음
        public bool bol_POSITION_NotIn;

        //등급
        public string str_CM_GRADE_Code;
        /// <summary>
        /// The grade date range and the months value are separate fields, and reset clears all of
        /// them together.
        /// </summary>
        public int? cm_grade_Month_Above;
        public DateTime? date_CM_GRADE_DATE_S;
        public DateTime? date_CM_GRADE_DATE_E;
        public bool? is_CM_GRADE;

        //생일
        public DateTime? date_Birthday_Start;
        public DateTime? date_Birthday_End;
        public int? year_Birthday;
        public int? month_Birthday;
        public int? day_Birthday;
        public bool? is_Birthday_Regist;

        //나이
        public int? age_Range;
        /// <summary>
        /// age_Above and age_Below are separate nullable bounds, so either can be set without the
        /// other.
        /// </summary>
        public int? age_Above;
        public int? age_Below;

        //등록일
        public DateTime? date_Regist_Date_Start;
        public DateTime? date_Regist_Date_End;
        public int? regDate_Year_Above;
        public int? regDate_month_Above;

        //헌금
        public string cm_Offering_Above_Code;
        public int? cm_Offering_Above_Year;
        /// <summary>
        /// The amount is a long, so totals above int's 2,147,483,647 limit still fit.
        /// </summary>
        public long? cm_Offering_Above_Amount;

        //교회 조직 서치 조건
        public bool is_OrgDepart_Search;
        /// <summary>
        /// The organization fields are plain strings, and is_OrgDepart_Search is the boolean that
        /// reset sets to false.
        /// </summary>
        public string str_OrgTableName;
        public string str_OrgYearCode;
        public string str_OrgYear;
        public string str_OrgType;
        public string str_OrgCode;

        //[리스트] 조직된 교인 일련번호
        public List<string> list_OrgnizedMember;
        public List<string> list_OrgnizedMember_NotIn;

        #region "the Constructor and Finalize process"
        /// <summary>
        /// The constructor delegates to Data_Clear_ALL, so every field default is defined in one
        /// place.
        /// </summary>
        public ChristListSearchKey()
        {
            Data_Clear_ALL();
        }
        #endregion

        /// <summary>
        /// 클리어
        /// </summary>
        public void Data_Clear_ALL()
        {
            // Page_MaxRow goes back to 0 and the count-only flag to false on every reset.
            Page_MaxRow = 0;
            search_is_RowCount_Return = false;

            ar_VarietySearch = null;

            // Each reset assigns new empty lists rather than clearing the old ones, so a list
            // obtained before the reset keeps its contents.
            ar_CM_SEQ = new ArrayList();
            ar_CM_CODE = new ArrayList();
            ar_CM_NAME = new ArrayList();
            ar_CM_GENDER = new ArrayList();
            ar_CM_TEL_NO = new ArrayList();
            ar_CM_ADDRESS = new ArrayList();
            ar_CM_HAVE_CAR_NUMBER = new ArrayList();
            ar_CM_FAMILY = new ArrayList();
            ar_CM_REGSTER_GUIDE_NAME = new ArrayList();
            ar_CM_BANABA_NAME = new ArrayList();
            ar_CM_TYPE = new ArrayList();
            ar_CM_TYPE_SUB = new ArrayList();
            ar_CM_STATUS = new ArrayList();
            ar_CM_DUTY = new ArrayList();
            ar_CM_POSITION = new ArrayList();
            ar_CM_GRADE_Code = new ArrayList();
            ar_CM_GRADE = new ArrayList();

            st_CM_GENDER_CODE = null;
            st_CM_HP_NO_F = null;
            st_CM_HP_NO_M = null;
            st_CM_HP_NO_L = null;

            is_CM_MARRIED = null;

            str_CM_DUTY_CODE = null;
            is_CM_DUTY = null;
            cm_Duty_Year_Above = null;
            cm_Duty_Month_Above = null;
            // The two non-nullable switches, bol_POSITION_NotIn and is_OrgDepart_Search, reset to
            // false, not null.
            bol_POSITION_NotIn = false;

            str_CM_GRADE_Code = null;
            cm_grade_Month_Above = null;
            date_CM_GRADE_DATE_S = null;
            date_CM_GRADE_DATE_E = null;
            is_CM_GRADE = null;

            date_Birthday_Start = null;
            date_Birthday_End = null;
            year_Birthday = null;
            month_Birthday = null;
            day_Birthday = null;
            is_Birthday_Regist = null;

            age_Range = null;
            age_Above = null;
            age_Below = null;

            date_Regist_Date_Start = null;
            date_Regist_Date_End = null;
            regDate_Year_Above = null;
            regDate_month_Above = null;

            cm_Offering_Above_Code = null;
            cm_Offering_Above_Year = null;
            cm_Offering_Above_Amount = null;

            is_OrgDepart_Search = false;
            str_OrgTableName = null;
            str_OrgYearCode = null;
            str_OrgYear = null;
            str_OrgType = null;
            str_OrgCode = null;

            // The member lists are recreated like the ArrayLists, so after a reset they are empty
            // but never null.
            list_OrgnizedMember = new List<string>();
            list_OrgnizedMember_NotIn = new List<string>();
        }
    }
}
