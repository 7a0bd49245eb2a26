/*
 * Holds the criteria for a worship search as nullable fields, where null leaves a criterion unset,
 * plus four paging fields. The constructor runs mInit, so every criterion starts null and paging
 * starts at zero and off. ClearTrim strips surrounding spaces from some text criteria.
 * SetDateToWeek turns f_cws_date into one of the seven weekday flags.
 */
using System;

namespace ChurchManager.Library
{
    public class fWorship_Sys_Search
    {
        /// <summary>
        /// f_cws_date is the input that SetDateToWeek reads, and the seven flags below are its
        /// output; in this class, only SetDateToWeek sets them to true.
        /// </summary>
        public DateTime? f_cws_date { get; set; }
        public bool? SundayFlag { get; set; }
        public bool? MondayFlag { get; set; }
        public bool? TuesdayFlag { get; set; }
        public bool? WednesdayFlag { get; set; }
        public bool? ThursdayFlag { get; set; }
        public bool? FridayFlag { get; set; }
        public bool? SaturdayFlag { get; set; }

        public String ar_VarietySearch;
        public int? cws_seq;
        public String cws_uid;
        public String cws_wtype;
        public String cws_dcode;
        public String cws_dname;

        public String cws_wname;
        public String cws_atype;
        public bool? cws_used;

        public int page_SetRow;// Page 넘어가는 로직 담당
        public int page_SetCursor;
        public int page_Getmax;
        public bool page_IsPageing;

        /// <summary>
        /// Because mInit runs here, a new instance is already reset, and calling mInit again
        /// returns an existing object to the same blank state.
        /// </summary>
        public fWorship_Sys_Search()
        {
            mInit();
        }

        /// <summary>
        /// Fild Value데이타 Init 
        /// </summary>
        public void mInit()
        {
            ar_VarietySearch = null;
            cws_seq = (int?)null;
            cws_uid = null;
            cws_wtype = null;
            cws_dcode = null;
            cws_dname = null;
            cws_wname = null;
            cws_atype = null;
            f_cws_date = (DateTime?)null;
            SundayFlag = (bool?)null;
            MondayFlag = (bool?)null;
            TuesdayFlag = (bool?)null;
            WednesdayFlag = (bool?)null;
            ThursdayFlag = (bool?)null;
            FridayFlag = (bool?)null;
            SaturdayFlag = (bool?)null;
            cws_used = (bool?)null;
            page_IsPageing = false;
            page_SetRow = 0;
            page_SetCursor = 0;
            page_Getmax = 0;

            return;
        }


        /// <summary>
        /// Text 포멧에 Trim Funtion 적용
        ///  데이타 쿼리전 공백 제거 
        /// </summary>
        public void ClearTrim()
        {
            // Only non-blank values are trimmed, so null stays null and a whitespace-only value
            // such as "  " is kept as it is rather than becoming empty; cws_wname and cws_atype
            // are not trimmed here.
            if (!String.IsNullOrWhiteSpace(ar_VarietySearch))
                ar_VarietySearch = ar_VarietySearch.Trim();

            if (!String.IsNullOrWhiteSpace(cws_uid))
                cws_uid = cws_uid.Trim();

            if (!String.IsNullOrWhiteSpace(cws_wtype))
                cws_wtype = cws_wtype.Trim();

            if (!String.IsNullOrWhiteSpace(cws_dcode))
                cws_dcode = cws_dcode.Trim();

            if (!String.IsNullOrWhiteSpace(cws_dname))
                cws_dname = cws_dname.Trim();
        }


        public void SetDateToWeek()
        {
            // With no date, all seven flags are cleared, so no weekday left over from an earlier
            // call remains.
            if (f_cws_date == null)
            {
                SundayFlag = (bool?)null;
                MondayFlag = (bool?)null;
                TuesdayFlag = (bool?)null;
                WednesdayFlag = (bool?)null;
                ThursdayFlag = (bool?)null;
                FridayFlag = (bool?)null;
                SaturdayFlag = (bool?)null;
                return;
            }

            // The weekday comes from the current culture's calendar, and only the matching flag is
            // set. The other six keep their previous values, so a Wednesday date after a Sunday
            // one leaves both SundayFlag and WednesdayFlag true unless mInit runs in between.
            switch (System.Globalization.CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(f_cws_date.Value))
            {
                case DayOfWeek.Sunday:
                    SundayFlag = true;
                    break;
                case DayOfWeek.Monday:
                    MondayFlag = true;
                    break;
                case DayOfWeek.Tuesday:
                    TuesdayFlag = true;
                    break;
                case DayOfWeek.Wednesday:
                    WednesdayFlag = true;
                    break;
                case DayOfWeek.Thursday:
                    ThursdayFlag = true;
                    break;
                case DayOfWeek.Friday:
                    FridayFlag = true;
                    break;
                case DayOfWeek.Saturday:
                    SaturdayFlag = true;
                    break;
            }
        }


    }
}
