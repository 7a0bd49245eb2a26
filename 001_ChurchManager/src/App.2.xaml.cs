/*
 * Builds calendar lookup tables, converts Korean lunisolar dates, works out date ranges for
 * navigation buttons, turns values into SQL text fragments, formats currency, hashes and encrypts
 * strings, reads machine identifiers, and finds the main DevExpress frame window. Two week schemes
 * work together: fGet_Weeks_Of_Year numbers the Monday-to-Sunday weeks of a year, then joins each
 * week to the month-relative week from fGet_Weeks_Of_Month by matching start dates. In both
 * schemes a week belongs to the month or year that holds at least four of its days, so its
 * Thursday. The navigation helpers overwrite the shared App.appDateTimeNowInit on every call. The
 * formatting helpers read App._CurrencyPoint. The window helpers only work while a window named
 * DxMainFrameWindow is open.
 */
#pragma warning disable IDE1006

using DevExpress.Xpf.Docking;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;


namespace ChurchManager
{
    /// <summary>
    /// Every member is static and the class holds no fields of its own; any state these helpers
    /// read or write lives on App or on the main frame window.
    /// </summary>
    internal static class CommUtility
    { 
        #region :::::: Function & Sub ::::::
        public static void fPopAbout()
        {
        }

        public static void fPopSetting()
        {
        }

        /// <summary>
        /// 등록월 정보를 반환합니다. Make To Insert Month Info ()
        /// </summary>
        /// <returns></returns>
        public static DataTable fGet_Months()
        {
            // Passing null makes the other overload use its default suffix.
            return fGet_Months(null);
        }


        /// <summary>
        /// Builds a 12-row lookup table for month pickers. CD_CODE, CD_TEXT and CD_VALUE all hold
        /// the month number as text, and CD_TEXT_ADD adds the suffix, so month 3 becomes "3"
        /// followed by the suffix.
        /// </summary>
        public static DataTable fGet_Months(string arg_MonthToText)
        {
            // A blank or null suffix falls back to the default. Any other suffix is trimmed and
            // has its single quotes removed, so " mo's " becomes "mos".
            if (string.IsNullOrWhiteSpace(arg_MonthToText))
                arg_MonthToText = "월";
            else
                arg_MonthToText = arg_MonthToText.Trim().Replace("'", "");

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("CD_CODE", typeof(string)));
            dt.Columns.Add(new DataColumn("CD_TEXT", typeof(string)));
            dt.Columns.Add(new DataColumn("CD_TEXT_ADD", typeof(string)));
            dt.Columns.Add(new DataColumn("CD_VALUE", typeof(string)));

            // Runs from 1 to 12 inclusive; the upper bound is exclusive, so there is no row 13.
            for (int i = 1; i < 13; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = i.ToString();
                row[1] = i.ToString();
                row[2] = i.ToString() + arg_MonthToText;
                row[3] = i.ToString();
                dt.Rows.Add(row);
            }

            return dt;
        }


        /// <summary>
        /// 해당 년도의 주차에 대한 정보를 제공합니다. (년도별 월도별 주차)
        /// </summary>
        /// <param name="arg_Year"></param>
        /// <param name="arg_month"></param>
        /// <param name="arg_WeeksToText"></param>
        /// <returns></returns>
        public static DataTable fGet_Weeks_Of_Year(int arg_Year, int? arg_month = null, string arg_WeeksToText = null)
        {
            // A month outside 1..12 is rejected before any work is done. Null means the whole year
            // is returned.
            if (arg_month != null)
            {
                if (arg_month < 1 || arg_month > 12)
                    throw new Exception("조회하실 월의 범위가 아닙니다. Value: " + arg_month.ToString());
            }
            // The suffix is handled the same way as in fGet_Months: blank gives the default, and
            // anything else is trimmed and has its quotes removed.
            if (string.IsNullOrWhiteSpace(arg_WeeksToText))
                arg_WeeksToText = "주차";
            else
                arg_WeeksToText = arg_WeeksToText.Trim().Replace("'", "");


            // CD_CODE, CD_TEXT and CD_VALUE carry the year-week number as text for combo boxes.
            // The typed columns below carry the same week with its dates, plus the month link that
            // is filled in later.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("CD_CODE", typeof(string)));
            dt.Columns.Add(new DataColumn("CD_TEXT", typeof(string)));
            dt.Columns.Add(new DataColumn("CD_VALUE", typeof(string)));

            // CD_MONTH, CD_MONTH_WEEK and CD_TXT_MONTH_WEEK start as DBNull. They get values only
            // in the join with fGet_Weeks_Of_Month further down.
            dt.Columns.Add(new DataColumn("CD_YEAR", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_WEEK", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_MONTH", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_MONTH_WEEK", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_WEEK_S", typeof(DateTime)));
            dt.Columns.Add(new DataColumn("CD_WEEK_E", typeof(DateTime)));
            dt.Columns.Add(new DataColumn("CD_TXT_YEAR_WEEK", typeof(string)));
            dt.Columns.Add(new DataColumn("CD_TXT_MONTH_WEEK", typeof(string)));

            // workDate_end is January 1 of the next year. It is used only to find how many weeks
            // this year has.
            DateTime workDate = new DateTime(arg_Year, 1, 1);
            DateTime workDate_end = workDate.AddYears(1);

            // The week numbers come from the current culture's calendar, so they follow whatever
            // calendar that culture reports.
            System.Globalization.Calendar cal = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            // DayOfWeek.Monday converts to 1. It is used below to snap a date back to the Monday
            // of its week.
            int startDayOfWeek = Convert.ToInt32(DayOfWeek.Monday);

            // With FirstFourDayWeek, .NET gives January 1 the previous year's last week number (52
            // or 53) when it falls on a Friday, Saturday or Sunday. It gives 1 when it falls
            // Monday to Thursday.
            int yearWeek_Start = cal.GetWeekOfYear(workDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            int yearWeek_End = cal.GetWeekOfYear(workDate_end, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

            // If January 1 belongs to last year's final week, moving forward seven days lands
            // inside this year's week 1. For example, a Friday the 1st becomes Friday the 8th,
            // which later snaps back to Monday the 4th.
            if (yearWeek_Start > 1)
                workDate = workDate.AddDays(7);

            // Snaps to the Monday of the week. Sunday is DayOfWeek value 0, so it needs -6 instead
            // of the 1 - dow used for the other days. For example, Wednesday (3) moves by -2.
            if (workDate.DayOfWeek == DayOfWeek.Sunday)
                workDate = workDate.AddDays(-6);
            else
                workDate = workDate.AddDays(startDayOfWeek - Convert.ToInt32(workDate.DayOfWeek));


            // When next January 1 is already week 1 of next year (it falls Monday to Thursday),
            // stepping back seven days lands in this year's last week, whose number (52 or 53)
            // becomes the loop bound. Otherwise next January 1 already reports this year's last
            // week number.
            if (yearWeek_End == 1)
            {
                workDate_end = workDate_end.AddDays(-7);
                yearWeek_End = cal.GetWeekOfYear(workDate_end, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            }

            DateTime dtWork_S = workDate;
            DateTime dtWork_E = dtWork_S.AddDays(6);

            // Emits one row per week, from 1 to yearWeek_End. Each week runs seven days from
            // Monday to Sunday, starting from the Monday found above.
            for (int i = 1; i <= yearWeek_End; i++)
            {
                DataRow dr = dt.NewRow();

                dr["CD_CODE"] = i.ToString();
                dr["CD_TEXT"] = i.ToString();
                dr["CD_VALUE"] = i.ToString();

                dr["CD_YEAR"] = arg_Year;
                dr["CD_WEEK"] = i.ToString();

                dr["CD_MONTH"] = System.DBNull.Value;
                dr["CD_MONTH_WEEK"] = System.DBNull.Value;

                dr["CD_WEEK_S"] = dtWork_S;
                dr["CD_WEEK_E"] = dtWork_E;

                dr["CD_TXT_YEAR_WEEK"] = i.ToString() + arg_WeeksToText;
                dr["CD_TXT_MONTH_WEEK"] = System.DBNull.Value;

                dt.Rows.Add(dr);

                // The next week starts the day after this one ends, so the rows tile the year with
                // no gaps or overlaps.
                dtWork_S = dtWork_E.AddDays(1);
                dtWork_E = dtWork_S.AddDays(6);
            }


            // Links each year week to its month and month week. The month table is built with the
            // same Monday-start weeks and the same Thursday rule, so the start dates line up.
            DataTable dtTemp = fGet_Weeks_Of_Month(arg_Year);
            foreach (DataRow rw in dt.Rows)
            {
                // Matches on the start date only, written as yyyy-MM-dd in the filter. A year week
                // with no matching month-week row keeps DBNull in its three month columns.
                DataRow[] tRw = dtTemp.Select(" CD_WEEK_S = '" + ((DateTime)rw["CD_WEEK_S"]).ToString("yyyy-MM-dd") + "' ");
                if (tRw.Length > 0)
                {
                    rw["CD_MONTH"] = tRw[0]["CD_MONTH"];
                    rw["CD_MONTH_WEEK"] = tRw[0]["CD_WEEK"];
                    rw["CD_TXT_MONTH_WEEK"] = tRw[0]["CD_WEEK"].ToString() + arg_WeeksToText;
                }
            }

            // When a month was given, only that month's weeks are copied into a new table. Every
            // month has at least four weeks, so the copy is never empty.
            if (arg_month != null)
                return dt.Select(string.Format(" CD_MONTH = {0} ", arg_month.ToString())).CopyToDataTable();

            return dt;
        }


        /// <summary>
        /// [LOCAL] 해당 년도의 주(CD_WEEK)에 대한 월(CD_MONTH) 정보, , CD_MONTH_WEEK
        /// </summary>
        /// <param name="arg_Year"></param>
        /// <returns></returns>
        public static DataTable fGet_Weeks_Of_Month(int arg_Year)
        {
            // Helper for fGet_Weeks_Of_Year. It lists, for every month of the year, its
            // Monday-to-Sunday weeks numbered from 1, so a date range can be matched to a
            // month-relative week.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("CD_YEAR", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_MONTH", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_WEEK", typeof(int)));
            dt.Columns.Add(new DataColumn("CD_WEEK_S", typeof(DateTime)));
            dt.Columns.Add(new DataColumn("CD_WEEK_E", typeof(DateTime)));

            // Handles each month of the given year in turn. workDate starts at the 1st and
            // workDate_end at the 1st of the following month.
            for (int i = 1; i < 13; i++)
            {
                DateTime workDate = new DateTime(arg_Year, i, 1);
                DateTime workDate_end = workDate.AddMonths(1);

                // A week counts for the month only if at least four of its days (so its Thursday)
                // fall in that month. If the 1st is a Friday, Saturday or Sunday, its week belongs
                // to the previous month, so the search moves a week ahead.
                switch (workDate.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                    case DayOfWeek.Tuesday:
                    case DayOfWeek.Wednesday:
                    case DayOfWeek.Thursday:
                        break;
                    default:
                        workDate = workDate.AddDays(7);
                        break;
                }


                // Snaps to Monday. Sunday jumps back 6 days. Otherwise 1 - dow is added; for a
                // Sunday already moved to Monday this is 0. For example, a Saturday the 1st
                // becomes the 8th, and 1 - 6 = -5 gives Monday the 3rd.
                if (workDate.DayOfWeek == DayOfWeek.Sunday)
                    workDate = workDate.AddDays(-6);

                workDate = workDate.AddDays(1 - Convert.ToInt32(workDate.DayOfWeek));



                // If the next month starts Monday to Thursday, the week holding its 1st belongs to
                // the next month. Stepping back seven days moves into this month's last week.
                switch (workDate_end.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                    case DayOfWeek.Tuesday:
                    case DayOfWeek.Wednesday:
                    case DayOfWeek.Thursday:
                        workDate_end = workDate_end.AddDays(-7);
                        break;
                }
                // Moves forward to the Sunday closing that week: 7 - dow days. For example, the
                // next month starting on a Thursday gives the previous Thursday plus 3, a Sunday.
                // A next-month 1st on Friday or Saturday instead makes the month's last week end
                // on the following Sunday.
                if (workDate_end.DayOfWeek != DayOfWeek.Sunday)
                    workDate_end = workDate_end.AddDays(7 - Convert.ToInt32(workDate_end.DayOfWeek));


                DateTime dtWork_S = workDate;
                DateTime dtWork_E = dtWork_S.AddDays(6);

                // A month has at most five weeks under the Thursday rule, so the loop is capped at
                // five rows. The first week is always added.
                for (int j = 1; j < 6; j++)
                {
                    DataRow dr = dt.NewRow();
                    dr["CD_YEAR"] = arg_Year;
                    dr["CD_MONTH"] = i;
                    dr["CD_WEEK"] = j;
                    dr["CD_WEEK_S"] = dtWork_S;
                    dr["CD_WEEK_E"] = dtWork_E;
                    dt.Rows.Add(dr);

                    dtWork_S = dtWork_E.AddDays(1);
                    dtWork_E = dtWork_S.AddDays(6);

                    // Stops once the next week would end after the month's last Sunday. For
                    // example, a month starting Monday the 29th of the previous month and ending
                    // Sunday the 2nd of the next yields exactly five rows.
                    if (dtWork_E > workDate_end)
                        break;
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns the lunisolar month and day as four digits, MMdd. In a year with a leap month,
        /// GetMonth counts that month too, so the month part can reach 13. Dates outside the
        /// calendar's supported range make the calendar throw.
        /// </summary>
        public static string fConvertLunaToKorea_MonthDay(DateTime argDate)
        {
            KoreanLunisolarCalendar klc = new KoreanLunisolarCalendar();
            return klc.GetMonth(argDate).ToString("0#") + klc.GetDayOfMonth(argDate).ToString("0#");
        }
        /// <summary>
        /// Same as the MonthDay form with the lunisolar year in front, padded to four digits,
        /// giving yyyyMMdd. The month part can reach 13 in a leap year.
        /// </summary>
        public static string fConvertLunaToKorea_YearMonthDay(DateTime argDate)
        {
            KoreanLunisolarCalendar klc = new KoreanLunisolarCalendar();
            return klc.GetYear(argDate).ToString("000#") + klc.GetMonth(argDate).ToString("0#") + klc.GetDayOfMonth(argDate).ToString("0#");
        }
        /// <summary>
        /// Reads the lunisolar year, month and day of a Gregorian date and puts those numbers into
        /// a Gregorian DateTime. The result carries the lunar numbers, not the same day. The year
        /// is the lunisolar year, which can differ from the Gregorian year near the new year.
        /// </summary>
        public static DateTime fConvertLunaYangMum(DateTime argDateTime)
        {
            int year = 0;
            int month = 0;
            int day = 0;

            KoreanLunisolarCalendar klc = new KoreanLunisolarCalendar();
            year = klc.GetYear(argDateTime);
            month = klc.GetMonth(argDateTime);
            day = klc.GetDayOfMonth(argDateTime);

            // In a 13-month year, GetLeapMonth gives the index of the leap month. Months from that
            // index on are shifted down by one, so the leap month shares the number of the month
            // before it. For example, with leap index 5, month 5 becomes 4 and month 13 becomes
            // 12.
            if (klc.GetMonthsInYear(year) > 12)
            {
                int ileap = 0;
                bool yundal = false;
                yundal = klc.IsLeapMonth(year, month);
                ileap = klc.GetLeapMonth(year);

                if (month >= ileap)
                    --month;
            }
            // Lunar months can have 30 days where the Gregorian month of the same number is
            // shorter. The day is clamped, so lunar day 30 of month 2 becomes February 28 or 29.
            return new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }

        /// <summary>
        /// Turns a navigation code into a start/end pair of yyyy-MM-dd strings. Codes starting with
        /// To use the database's current date. Codes starting with n or p move one step forward or
        /// back from argDateTime, for a day, week, month or year.
        /// </summary>
        public static string[] fConvert_ToDayTo_XX(string argMoveDate, DateTime argDateTime)
        {
            // Refreshes the shared App.appDateTimeNowInit from the database on every call, even
            // for codes that only use argDateTime. Other code reading that field sees the new
            // value.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            DateTime dtNow = App.appDateTimeNowInit;

            switch (argMoveDate)
            {
                // Both elements are the same day, because a day range starts and ends on one date.
                case "ToDay":
                    return new string[] { dtNow.ToString("yyyy-MM-dd"), dtNow.ToString("yyyy-MM-dd") };

                // nDay and pDay shift the passed date, not today, by one day in either direction.
                case "nDay":
                    return new string[] { argDateTime.AddDays(1).ToString("yyyy-MM-dd"), argDateTime.AddDays(1).ToString("yyyy-MM-dd") };

                case "pDay":
                    return new string[] { argDateTime.AddDays(-1).ToString("yyyy-MM-dd"), argDateTime.AddDays(-1).ToString("yyyy-MM-dd") };


                // Week bounds come from Library.DayOfMoveWeekInfo with an offset of 0, 1 or -1.
                // The dash passed to the getters is the date separator.
                case "ToWeek":
                    Library.DayOfMoveWeekInfo infoToWeek = new Library.DayOfMoveWeekInfo(dtNow.ToString("yyyyMMdd"), 0, true);
                    return new string[] { infoToWeek.getWeekStartDate("-"), infoToWeek.getWeekEndDate("-") };

                case "nWeek":
                    Library.DayOfMoveWeekInfo infonWeek = new Library.DayOfMoveWeekInfo(argDateTime.ToString("yyyyMMdd"), 1, true);
                    return new string[] { infonWeek.getWeekStartDate("-"), infonWeek.getWeekEndDate("-") };

                case "pWeek":
                    Library.DayOfMoveWeekInfo infopWeek = new Library.DayOfMoveWeekInfo(argDateTime.ToString("yyyyMMdd"), -1, true);
                    return new string[] { infopWeek.getWeekStartDate("-"), infopWeek.getWeekEndDate("-") };


                // Month bounds come from Library.MonthOfMoveMonthInfo with the year and month and
                // an offset of 0, 1 or -1.
                case "ToMonth":
                    Library.MonthOfMoveMonthInfo infoToMonth = new Library.MonthOfMoveMonthInfo(dtNow.Year, dtNow.Month, 0, true);
                    return new string[] { infoToMonth.getMonthStartDate("-"), infoToMonth.getMonthEndDate("-") };

                case "nMonth":
                    Library.MonthOfMoveMonthInfo infonMonth = new Library.MonthOfMoveMonthInfo(argDateTime.Year, argDateTime.Month, 1, true);
                    return new string[] { infonMonth.getMonthStartDate("-"), infonMonth.getMonthEndDate("-") };

                case "pMonth":
                    Library.MonthOfMoveMonthInfo infopMonth = new Library.MonthOfMoveMonthInfo(argDateTime.Year, argDateTime.Month, -1, true);
                    return new string[] { infopMonth.getMonthStartDate("-"), infopMonth.getMonthEndDate("-") };


                // Year bounds come from Library.YearOfMoveYearInfo with the year and an offset of
                // 0, 1 or -1.
                case "ToYear":
                    Library.YearOfMoveYearInfo infoToYear = new Library.YearOfMoveYearInfo(dtNow.Year, 0);
                    return new string[] { infoToYear.getYearStartDate("-"), infoToYear.getYearEndDate("-") };

                case "nYear":
                    Library.YearOfMoveYearInfo infonYear = new Library.YearOfMoveYearInfo(argDateTime.Year, 1);
                    return new string[] { infonYear.getYearStartDate("-"), infonYear.getYearEndDate("-") };

                case "pYear":
                    Library.YearOfMoveYearInfo infopYear = new Library.YearOfMoveYearInfo(argDateTime.Year, -1);
                    return new string[] { infopYear.getYearStartDate("-"), infopYear.getYearEndDate("-") };
            }

            // An unknown code returns an array of two null strings, not an exception, so callers
            // must check for nulls.
            return new string[2];
        }

        /// <summary>
        /// Same navigation codes and the same refresh of App.appDateTimeNowInit as the string form,
        /// but it returns DateTime values. For ToDay, both elements are exactly what get_ToDay
        /// returned.
        /// </summary>
        public static DateTime[] fConvert_ToDayTo_XX_DateTime(string argMoveDate, DateTime argDateTime)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            DateTime dtNow = App.appDateTimeNowInit;

            switch (argMoveDate)
            {
                case "ToDay":
                    return new DateTime[] { dtNow, dtNow };

                case "nDay":
                    return new DateTime[] { argDateTime.AddDays(1), argDateTime.AddDays(1) };

                case "pDay":
                    return new DateTime[] { argDateTime.AddDays(-1), argDateTime.AddDays(-1) };


                case "ToWeek":
                    Library.DayOfMoveWeekInfo infoToWeek = new Library.DayOfMoveWeekInfo(dtNow.ToString("yyyyMMdd"), 0, true);
                    return new DateTime[] { infoToWeek.getWeekStartDate(), infoToWeek.getWeekEndDate() };

                case "nWeek":
                    Library.DayOfMoveWeekInfo infonWeek = new Library.DayOfMoveWeekInfo(argDateTime.ToString("yyyyMMdd"), 1, true);
                    return new DateTime[] { infonWeek.getWeekStartDate(), infonWeek.getWeekEndDate() };

                case "pWeek":
                    Library.DayOfMoveWeekInfo infopWeek = new Library.DayOfMoveWeekInfo(argDateTime.ToString("yyyyMMdd"), -1, true);
                    return new DateTime[] { infopWeek.getWeekStartDate(), infopWeek.getWeekEndDate() };


                case "ToMonth":
                    Library.MonthOfMoveMonthInfo infoToMonth = new Library.MonthOfMoveMonthInfo(dtNow.Year, dtNow.Month, 0, true);
                    return new DateTime[] { infoToMonth.getMonthStartDate(), infoToMonth.getMonthEndDate() };

                case "nMonth":
                    Library.MonthOfMoveMonthInfo infonMonth = new Library.MonthOfMoveMonthInfo(argDateTime.Year, argDateTime.Month, 1, true);
                    return new DateTime[] { infonMonth.getMonthStartDate(), infonMonth.getMonthEndDate() };

                case "pMonth":
                    Library.MonthOfMoveMonthInfo infopMonth = new Library.MonthOfMoveMonthInfo(argDateTime.Year, argDateTime.Month, -1, true);
                    return new DateTime[] { infopMonth.getMonthStartDate(), infopMonth.getMonthEndDate() };


                case "ToYear":
                    Library.YearOfMoveYearInfo infoToYear = new Library.YearOfMoveYearInfo(dtNow.Year, 0);
                    return new DateTime[] { infoToYear.getYearStartDate(), infoToYear.getYearEndDate() };

                case "nYear":
                    Library.YearOfMoveYearInfo infonYear = new Library.YearOfMoveYearInfo(argDateTime.Year, 1);
                    return new DateTime[] { infonYear.getYearStartDate(), infonYear.getYearEndDate() };

                case "pYear":
                    Library.YearOfMoveYearInfo infopYear = new Library.YearOfMoveYearInfo(argDateTime.Year, -1);
                    return new DateTime[] { infopYear.getYearStartDate(), infopYear.getYearEndDate() };
            }

            // An unknown code returns two default DateTime values (DateTime.MinValue), not an
            // exception.
            return new DateTime[2];
        }
        /// <summary>
        /// Uses Monday as the first day of the week for the week-of-year numbers.
        /// </summary>
        public static Hashtable fConvert_ToDayTo_MonthInWeeks(int year, int month, int day)
        {
            return fConvert_ToDayTo_MonthInWeeks(DayOfWeek.Monday, year, month, day);
        }
        /// <summary>
        /// Finds which month and which week of that month a date falls in, using the rule that a
        /// week belongs to the month holding its Thursday. It returns a Hashtable with keys year,
        /// month and week, plus the date itself and the week's start and end under wWeekDate_T,
        /// wWeekDate_S and wWeekDate_E.
        /// </summary>
        public static Hashtable fConvert_ToDayTo_MonthInWeeks(DayOfWeek? arg_StartDayOfWeek, int year, int month, int day)
        {
            DayOfWeek dw = DayOfWeek.Monday;
            if (arg_StartDayOfWeek != null)
                dw = arg_StartDayOfWeek.Value;

            Hashtable h = new Hashtable();
            DateTime currentDate = new DateTime(year, month, day);

            // The week bounds always come from DayOfMoveWeekInfo. arg_StartDayOfWeek (dw) only
            // affects the GetWeekOfYear numbers below, not these bounds.
            Library.DayOfMoveWeekInfo infoToWeek = new Library.DayOfMoveWeekInfo(currentDate.ToString("yyyyMMdd"), 0, true);
            DateTime startWeek = infoToWeek.getWeekStartDate();
            DateTime endWeek = infoToWeek.getWeekEndDate();

            int newYear = 0;
            int newMonth = 0;
            int newWeek = 0;

            System.Globalization.Calendar c = System.Globalization.CultureInfo.CurrentCulture.Calendar;

            // The week lies inside one month, so it belongs to that month. Its number is how many
            // weeks it sits after the week holding the 1st.
            if (startWeek.Month == endWeek.Month)
            {
                DateTime dt = new DateTime(startWeek.Year, startWeek.Month, startWeek.Day);
                DateTime dt_First = new DateTime(startWeek.Year, startWeek.Month, 1);

                int holiExtraCnt = 0;
                DateTime firstDay = new DateTime(dt.Year, dt.Month, 1);
                DayOfWeek dayoffirst = c.GetDayOfWeek(firstDay);

                // If the 1st falls Monday to Thursday, the week holding the 1st is already week 1,
                // so one is added. For example, with a Wednesday 1st, the week starting Monday the
                // 6th is one calendar week after the 1st's week and becomes week 2. With a Friday
                // 1st, the week starting Monday the 4th becomes week 1.
                if (dayoffirst == DayOfWeek.Monday | dayoffirst == DayOfWeek.Tuesday | dayoffirst == DayOfWeek.Wednesday | dayoffirst == DayOfWeek.Thursday)
                {
                    holiExtraCnt = 1;
                }

                newYear = startWeek.Year;
                newMonth = startWeek.Month;
                // With CalendarWeekRule.FirstDay, GetWeekOfYear counts calendar weeks, so the
                // difference is the number of week boundaries between the 1st and the week's
                // start.
                newWeek = (c.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstDay, dw) - c.GetWeekOfYear(dt_First, System.Globalization.CalendarWeekRule.FirstDay, dw)) + holiExtraCnt;
            }
            else
            {
                // The week crosses a month boundary. It goes to whichever month holds its
                // Thursday.
                bool isMonthOfYear = false;

                var dayoffirst = c.GetDayOfWeek(new DateTime(endWeek.Year, endWeek.Month, 1));

                if (dayoffirst == DayOfWeek.Monday | dayoffirst == DayOfWeek.Tuesday | dayoffirst == DayOfWeek.Wednesday | dayoffirst == DayOfWeek.Thursday)
                {
                    isMonthOfYear = true;
                }


                // If the later month's 1st is Monday to Thursday, that month holds the Thursday,
                // so this is its week 1, in the later month's year.
                if (isMonthOfYear)
                {
                    newYear = endWeek.Year;
                    newMonth = endWeek.Month;
                    newWeek = 1;
                }
                else
                {
                    // Otherwise the earlier month holds the Thursday, and the week is numbered
                    // inside the earlier month with the same formula as the single-month case.
                    DateTime dt = new DateTime(startWeek.Year, startWeek.Month, startWeek.Day);
                    DateTime dt_First = new DateTime(startWeek.Year, startWeek.Month, 1);

                    int holiExtraCnt = 0;
                    DateTime firstDay = new DateTime(dt.Year, dt.Month, 1);
                    DayOfWeek dayoffirst2 = c.GetDayOfWeek(firstDay);

                    if (dayoffirst2 == DayOfWeek.Monday | dayoffirst2 == DayOfWeek.Tuesday | dayoffirst2 == DayOfWeek.Wednesday | dayoffirst2 == DayOfWeek.Thursday)
                    {
                        holiExtraCnt = 1;
                    }

                    newYear = startWeek.Year;
                    newMonth = startWeek.Month;
                    newWeek = (c.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstDay, dw) - c.GetWeekOfYear(dt_First, System.Globalization.CalendarWeekRule.FirstDay, dw)) + holiExtraCnt;
                }
            }

            // newYear can differ from the passed year when a week in early January or late
            // December is given to the neighbouring month.
            h.Add("year", newYear);
            h.Add("month", newMonth);
            h.Add("week", newWeek);

            h.Add("wWeekDate_T", currentDate);
            h.Add("wWeekDate_S", startWeek);
            h.Add("wWeekDate_E", endWeek);


            return h;
        }

        public static void fConvert_ToYearInDays_Info(int year, int base_Fmonth, int base_Fday)
        {

        }
        /// <summary>
        /// Asks WPF to shut the application down through Application.Shutdown, which raises the
        /// normal exit events. It does nothing when there is no current Application.
        /// </summary>
        public static void f_App_Terminate_Shutdown()
        {
            if(App.Current != null)
            {
                App.Current.Shutdown();
            }
        }
        /// <summary>
        /// Ends the process at once with exit code 0, skipping the WPF shutdown sequence.
        /// </summary>
        public static void f_App_Terminate_Exit()
        {
            System.Environment.Exit(0);
        }

        /// <summary>
        /// get LocalHost to LocalIP All
        /// </summary>
        /// <returns></returns>
        public static string[] fGet_LocalIP_All()
        {
            // Resolves this machine's own host name to get its addresses. DNS failures surface as
            // exceptions to the caller.
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            // The array is as long as the whole address list, but only IPv4 positions are filled.
            // Entries for IPv6 and other families stay null, so callers must skip nulls.
            string[] ipAddressList = new string[host.AddressList.Length];

            for (int idx = 0; idx < host.AddressList.Length; idx++)
            {
                if (host.AddressList[idx].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    ipAddressList[idx] = host.AddressList[idx].ToString();
                }
            }
            return ipAddressList;
        }

        /// <summary>
        /// call to dxPage
        /// </summary>
        /// <param name="argMoveContent"></param>
        public static void fMoveDxPage(OpenLayoutContent argMoveContent)
        {

        }

        /// <summary>
        /// close to dxPage
        /// </summary>
        /// <param name="argCloseLayoutContent"></param>
        public static void fCloseDxPage(OpenLayoutContent argCloseLayoutContent)
        {
            // Only acts when the first open window is the main frame, named DxMainFrameWindow.
            // Closing the panel is handed to its fCloseLayoutContent.
            if (Application.Current.Windows.Count > 0 && Application.Current.Windows[0].Name.ToString() == "DxMainFrameWindow")
            {
                ViewWindow.MainFrameWindow mainFrameWindow = (ViewWindow.MainFrameWindow)Application.Current.Windows[0];
                mainFrameWindow.fCloseLayoutContent(argCloseLayoutContent);
            }
        }

        /// <summary>
        /// fConnection Open And Error Check
        /// </summary>
        /// <param name="argFbCon"></param>
        /// <param name="argSqlDbType"></param>
        public static void fClose_mSystem_DbConnect(FbConnection argFbCon, DataServerType argSqlDbType)
        {
            try
            {
                // Opens the connection passed in; the caller keeps ownership of it.
                argFbCon.Open();
            }
            catch (FbException fex)
            {
                // For server connection types, the Firebird error code goes to the main frame's
                // mSystem_Connect_Shutdown. Here Windows[0] is cast without the name check used
                // elsewhere, so it must be the main frame.
                if (argSqlDbType != DataServerType.FbEmbed)
                {
                    ViewWindow.MainFrameWindow mainFrameWindow = (ViewWindow.MainFrameWindow)Application.Current.Windows[0];
                    mainFrameWindow.mSystem_Connect_Shutdown(fex.ErrorCode);
                }
                else
                {
                    // For an embedded database the error is thrown again as a plain Exception. It
                    // carries the FbException's message and inner exception, not the FbException
                    // itself.
                    throw new Exception(fex.Message, fex.InnerException);
                }
            }
        }

        /// <summary>
        /// Returns the DocumentPanel in the main frame's documentHostChristian whose Name matches
        /// argDocName. It returns null when the main frame is not the first window or no panel
        /// matches. Each item is cast to DocumentPanel as it is visited.
        /// </summary>
        public static DevExpress.Xpf.Docking.DocumentPanel fGetDxDocument(string argDocName)
        {
            if (Application.Current.Windows.Count > 0 && Application.Current.Windows[0].Name.ToString() == "DxMainFrameWindow")
            {
                ViewWindow.MainFrameWindow mainFrameWindow = (ViewWindow.MainFrameWindow)Application.Current.Windows[0];

                foreach (DocumentPanel item in mainFrameWindow.documentHostChristian.Items)
                {
                    if (item.Name == argDocName)
                        return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the first window first, then searches all open windows for one named
        /// DxMainFrameWindow. It returns null if none is found. Windows[0] is read directly, so at
        /// least one window must be open.
        /// </summary>
        public static ViewWindow.MainFrameWindow fGetMainFrameWindow()
        {
            if (Application.Current.Windows[0].Name.ToString() == "DxMainFrameWindow")
            {
                return (ViewWindow.MainFrameWindow)Application.Current.Windows[0];
            }

            foreach (Window item in Application.Current.Windows)
            {
                if (item.Name.ToString() == "DxMainFrameWindow")
                {
                    return (ViewWindow.MainFrameWindow)item;
                }
            }

            return null;
        }
        /// <summary>
        /// 쿼리 조건절에 사용 할 날짜 스트링을 생성합니다.
        /// </summary>
        /// <param name="argTg"></param>
        /// <returns></returns>
        public static bool fConvertDateQueryString(string argTg, out string dateQueryString)
        {
            // Trimming first means a null argTg throws here, while a blank one returns false.
            argTg = argTg.Trim();
            if (string.IsNullOrEmpty(argTg))
            {
                dateQueryString = "";
                return false;
            }

            int numVal;
            // Dots and dashes are removed and the rest must parse as an int. For example,
            // "2021.03.05" gives 20210305, which parses, so the output is "2021-03-05". A slash or
            // letter, or more digits than fit in an int, makes it fail.
            if (int.TryParse(argTg.Replace(".", "-").Replace("-", ""), out numVal))
            {
                dateQueryString = argTg.Replace(".", "-");
                return true;
            }

            dateQueryString = "";
            return false;
        }

        /// <summary>
        /// DB True False 스트링을 DB에 입력 할 수 있도록 1 or 0 스트링으로 변경
        /// </summary>
        /// <param name="argBool"></param>
        /// <returns></returns>
        public static string fConvertStrBoolToQuery(bool? argBool)
        {
            // Maps null to null, true to "1" and false to "0", the numeric form the SQL text uses
            // for flags.
            if (!argBool.HasValue)
                return null;

            if (argBool == true)
                return "1";

            if (argBool == false)
                return "0";

            return null;
        }

        /// <summary>
        /// bool 타입을 쿼리연산에 필요한 값으로 반환한다. 
        /// </summary>
        /// <param name="argBool"></param>
        /// <returns></returns>
        public static string fConvertStrBoolToQuery(bool argBool)
        {
            // Non-nullable form: gives only "1" or "0".
            if (argBool)
                return "1";

            if (!argBool)
                return "0";

            return null;
        }

        /// <summary>
        /// string 타입을 쿼리연산에 필요한 값으로 반환한다. 
        /// </summary>
        /// <param name="argBool"></param>
        /// <returns></returns>
        public static string fConvertStrBoolToQuery(string argBool)
        {
            // "1" and "0" pass through unchanged. TRUE and FALSE match in any letter case.
            // Anything else gives null, and a null argument throws at ToUpper.
            if (argBool == "1" || argBool == "0")
                return argBool;

            if (argBool.ToUpper() == "TRUE")
                return "1";

            if (argBool.ToUpper() == "FALSE")
                return "0";

            return null;
        }

        /// <summary>
        /// True only when the string is non-empty and every character passes char.IsNumber. That
        /// test also accepts non-ASCII numeric characters, and it rejects signs, spaces and decimal
        /// points.
        /// </summary>
        public static bool fCheckStrToNumeric(string argValue)
        {
            if (string.IsNullOrEmpty(argValue))
                return false;

            bool result = false;

            foreach (var s in argValue)
            {
                if (char.IsNumber(s))
                    result = true;
                else
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// True for DBNull, null, or a value whose ToString is empty. Whitespace-only text counts
        /// as present.
        /// </summary>
        public static bool fDataDbNullToEmpty(object argColumn)
        {
            if (argColumn == System.DBNull.Value || argColumn == null || string.IsNullOrEmpty(argColumn.ToString()))
                return true;

            return false;
        }
        /// <summary>
        /// Builds a quoted SQL literal after a separator such as "(" or ",". The value is trimmed
        /// and single quotes are doubled, so "O'Neil " after "(" gives "('O''Neil'". DBNull gives
        /// the separator, a space and null. A null object throws.
        /// </summary>
        public static string fDataDbStrToSqlValue(object argColumn, string argSepar/*여는 괄호*/)
        {
            if (argColumn == null)
                throw new Exception("수정할 데이터가 부족합니다. [1000]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            //1
            if (argColumn == System.DBNull.Value)
            {
                return string.Format("{0} null", argSepar);
            }
            //2 
            else
            {
                return string.Format("{0}'{1}'",
                                argSepar,
                                argColumn.ToString().Trim().Replace("'", "''"));
            }
        }

        /// <summary>
        /// Builds an assignment, separator + column + " = '" + value + "'", with the value trimmed
        /// and quotes doubled. DBNull gives "column = null". The argument order is value, column,
        /// separator, unlike the string overload below.
        /// </summary>
        public static string fDataDbStrToSqlValue(object argColumn, string argColumnName, string argSepar)
        {
            if (argColumn == null)
                throw new Exception("수정할 데이터가 부족합니다. [E311]");

            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 데이터 컬럼이 부족합니다. [E312]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            //1
            if (argColumn == System.DBNull.Value)
            {
                return string.Format("{0}{1} = null",
                                     argSepar,
                                     argColumnName);
            }
            //2 
            else
            {
                return string.Format("{0}{1} = '{2}'",
                                          argSepar,
                                          argColumnName,
                                          argColumn.ToString().Trim().Replace("'", "''"));
            }
        }

        /// <summary>
        /// The argument order here is data, separator, column. A call with three strings binds to
        /// this overload, not the object one, so swapping the last two arguments puts the column
        /// name in the separator slot. Only this overload trims the column name.
        /// </summary>
        public static string fDataDbStrToSqlValue(string argData, string argSepar, string argColumnName)
        {
            if (argData == null)
                throw new Exception("수정할 데이터가 부족합니다. [1000]");

            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 컬럼명이 없습니다. [1001]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            return string.Format("{0}{1} = '{2}'",
                                 argSepar,
                                 argColumnName.Trim(),
                                 argData.Trim().Replace("'", "''"));
        }

        /// <summary>
        /// Builds an unquoted value for numeric columns: a leading space, the separator and the
        /// trimmed text. For example, 5 with "," gives " ,5". Both null and DBNull give the
        /// separator followed by " null".
        /// </summary>
        public static string fDataDbIntToSqlValue(object argColumn, string argSepar)
        {
            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            if (argColumn == System.DBNull.Value || argColumn == null)
                return string.Format(" {0} null", argSepar);

            return string.Format(" {0}{1}", argSepar, argColumn.ToString().Trim().Replace("'", "''"));
        }

        /// <summary>
        /// Unquoted assignment for numeric columns: " ,QTY = 5" for 5, "QTY" and ",". A null object
        /// throws, while DBNull becomes "= null".
        /// </summary>
        public static string fDataDbIntToSqlValue(object argColumn, string argColumnName, string argSepar)
        {
            if (argColumn == null)
                throw new Exception("수정할 데이터가 부족합니다. [E321]");


            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 데이터 컬럼이 부족합니다. [E322]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";


            if (argColumn == System.DBNull.Value)
            {
                return string.Format(" {0}{1} = null",
                                     argSepar,
                                     argColumnName);
            }
            else
            {
                return string.Format(" {0}{1} = {2}",
                                     argSepar,
                                     argColumnName,
                                     argColumn.ToString().Trim().Replace("'", "''"));
            }
        }

        /// <summary>
        /// Same output as the object form, with the argument order data, separator, column. The
        /// column name is trimmed.
        /// </summary>
        public static string fDataDbIntToSqlValue(int argData, string argSepar, string argColumnName)
        {
            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 컬럼명이 없습니다. [1011]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            return string.Format(" {0}{1} = {2}",
                                 argSepar,
                                 argColumnName.Trim(),
                                 argData.ToString().Trim().Replace("'", "''"));
        }

        /// <summary>
        /// long version of the int overload above, for values past the int range, with the same
        /// argument order.
        /// </summary>
        public static string fDataDbIntToSqlValue(long argData, string argSepar, string argColumnName)
        {
            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 컬럼명이 없습니다. [1011]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            return string.Format(" {0}{1} = {2}",
                                 argSepar,
                                 argColumnName.Trim(),
                                 argData.ToString().Trim().Replace("'", "''"));
        }

        /// <summary>
        /// Writes a boolean as 1 or 0 right after the separator, with no space. null and DBNull
        /// give "null". Any other value is cast to bool, so a boxed int or string throws
        /// InvalidCastException.
        /// </summary>
        public static string fDataDbBoolToSqlValue(object argColumn, string argSepar)
        {
            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            if (argColumn == null || argColumn == System.DBNull.Value)
                return string.Format("{0}null", argSepar);

            if ((bool)argColumn == true)
                return string.Format("{0}1", argSepar);

            return string.Format("{0}0", argSepar);
        }

        /// <summary>
        /// Assignment form: "column = 1", "column = 0" or "column = null" for DBNull. A null object
        /// throws first, and the value must be a boxed bool.
        /// </summary>
        public static string fDataDbBoolToSqlValue(object argColumn, string argColumnName, string argSepar)
        {
            if (argColumn == null)
                throw new Exception("수정할 데이터가 부족합니다. [E331]");


            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 데이터 컬럼이 부족합니다. [E332]");


            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";


            if (argColumn == null || argColumn == System.DBNull.Value)
                return string.Format("{0}{1} = null",
                                     argSepar,
                                     argColumnName);

            if ((bool)argColumn == true)
                return string.Format("{0}{1} = 1",
                                     argSepar,
                                     argColumnName);

            return string.Format("{0}{1} = 0",
                                 argSepar,
                                 argColumnName);
        }

        /// <summary>
        /// Takes a plain bool, with the argument order data, separator, column. A space is put
        /// between the separator and the trimmed column name.
        /// </summary>
        public static string fDataDbBoolToSqlValue(bool argData, string argSepar, string argColumnName)
        {
            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 컬럼명이 없습니다. [1021]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            if (argData == true)
                return string.Format("{0} {1} = 1",
                                     argSepar,
                                     argColumnName.Trim());

            return string.Format("{0} {1} = 0",
                                 argSepar,
                                 argColumnName.Trim());
        }
        /// <summary>
        /// Quotes a DateTime as 'yyyy-MM-dd HH:mm:ss'. null, DBNull, or a value whose text is blank
        /// becomes null. Any other value must be a boxed DateTime; a date held as a string throws
        /// on the cast.
        /// </summary>
        public static string fDataDbDateTimeToSqlValue(object argColumn, string argSepar)
        {
            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            //1
            if (argColumn == System.DBNull.Value || argColumn == null || string.IsNullOrWhiteSpace(argColumn.ToString()))
            {
                return string.Format("{0} null", argSepar);
            }
            //2 
            else
            {
                return string.Format("{0}'{1}'",
                                     argSepar,
                                     ((DateTime)argColumn).ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        /// <summary>
        /// Assignment form of the DateTime writer. DBNull gives "column = null" with no space after
        /// the separator. A value gives a space, the trimmed column and the quoted timestamp. A
        /// null object throws first.
        /// </summary>
        public static string fDataDbDateTimeToSqlValue(object argColumn, string argColumnName, string argSepar)
        {
            if (argColumn == null)
                throw new Exception("수정할 데이터가 부족합니다. [E341]");

            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 데이터 컬럼이 부족합니다. [E342]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";


            //1
            if (argColumn == null || argColumn == System.DBNull.Value)
            {
                return string.Format("{0}{1} = null",
                                     argSepar,
                                     argColumnName);
            }
            //2 
            else
            {
                return string.Format("{0} {1} = '{2}'",
                                     argSepar,
                                     argColumnName.Trim(),
                                     ((DateTime)argColumn).ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
        /// <summary>
        /// Takes a plain DateTime, with the argument order data, separator, column, so it never
        /// writes null.
        /// </summary>
        public static string fDataDbDateTimeToSqlValue(DateTime argData, string argSepar, string argColumnName)
        {
            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 컬럼명이 없습니다. [1031]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            return string.Format("{0} {1} = '{2}'",
                                 argSepar,
                                 argColumnName.Trim(),
                                 argData.ToString("yyyy-MM-dd HH:mm:ss"));
        }
        /// <summary>
        /// Like the DateTime writer, but keeps only the date part as 'yyyy-MM-dd' and drops the
        /// time of day.
        /// </summary>
        public static string fDataDbDateToSqlValue(object argColumn, string argSepar)
        {
            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";

            //1
            if (argColumn == System.DBNull.Value || argColumn == null || string.IsNullOrWhiteSpace(argColumn.ToString()))
            {
                return string.Format("{0} null", argSepar);
            }
            //2 
            else
            {
                return string.Format("{0}'{1}'",
                                     argSepar,
                                     ((DateTime)argColumn).ToString("yyyy-MM-dd"));
            }
        }

        /// <summary>
        /// Date-only assignment: "column = 'yyyy-MM-dd'", or "column = null" for DBNull. A null
        /// object throws, with the same error codes as the DateTime form.
        /// </summary>
        public static string fDataDbDateToSqlValue(object argColumn, string argColumnName, string argSepar)
        {
            if (argColumn == null)
                throw new Exception("수정할 데이터가 부족합니다. [E341]");

            if (string.IsNullOrWhiteSpace(argColumnName))
                throw new Exception("수정할 데이터 컬럼이 부족합니다. [E342]");

            if (string.IsNullOrWhiteSpace(argSepar))
                argSepar = " ";


            //1
            if (argColumn == null || argColumn == System.DBNull.Value)
            {
                return string.Format("{0}{1} = null",
                                     argSepar,
                                     argColumnName);
            }
            //2 
            else
            {
                return string.Format("{0} {1} = '{2}'",
                                     argSepar,
                                     argColumnName.Trim(),
                                     ((DateTime)argColumn).ToString("yyyy-MM-dd"));
            }
        }
        /// <summary>
        /// 테이블 전체 월교인목록에서 마지막으로 사용된 SEQ 숫자로 가장 마지막 숫자를 SELECT DATATABLE 에서 검색하여
        /// 검색된 숫자의 +1을 수량만큼 수하여 반환 한다. 숫자를 반환하므로 확인 필요.
        /// </summary>
        /// <param name="argDt"></param>
        /// <param name="argColumn"></param>
        /// <param name="argStartNo"></param>
        /// <param name="argAddNum"></param>
        /// <returns></returns>
        public static int fDataTableSearchMaxNo(DataTable argDt, string argColumn, int argStartNo, int argAddNum)
        {
            // Both the table and the column name are required. The column's values must be
            // non-null ints, because each is cast with (int).
            if (argDt == null || string.IsNullOrWhiteSpace(argColumn))
                throw new Exception("인자가 부족합니다. [System 2001]");

            // Scans DefaultView, so rows hidden by its RowFilter are not counted. argStartNo is
            // the floor of the maximum.
            foreach (DataRowView row in argDt.DefaultView)
            {
                if (((int)row[argColumn]) > argStartNo)
                    argStartNo = ((int)row[argColumn]);
            }

            // For example, start 0 with values 3, 7 and 5 and argAddNum 1 gives 8. An empty view
            // gives argStartNo + argAddNum.
            argStartNo += argAddNum;

            return argStartNo;
        }

        /// <summary>
        /// Renumbers the column 1..n in the view's current order, so its sort and filter decide
        /// which row gets which number. Rows hidden by the filter are left unchanged.
        /// </summary>
        public static void fDataTableReSort(DataView argdv, string argSortColumn)
        {
            for (int i = 0; i < argdv.Count; i++)
            {
                argdv[i].Row[argSortColumn] = i + 1;
            }
        }

        /// <summary>
        /// Renumbers the column 1..n in the table's physical row order, ignoring any view sort or
        /// filter.
        /// </summary>
        public static void fDataTableReSort(DataTable argdv, string argSortColumn)
        {
            for (int i = 0; i < argdv.Rows.Count; i++)
            {
                argdv.Rows[i][argSortColumn] = i + 1;
            }
        }

        /// <summary>
        /// Finds the row next to argRow in the sequence column, going Up (lower number) or Down
        /// (higher number). It skips gaps and returns null when there is no neighbour. Other
        /// actions return null at once.
        /// </summary>
        public static DataRowView fDataTableNextPrewSeq(DataView argView, DataRow argRow, string argColumn, ChristMoveAction argAction)
        {
            if (argAction != ChristMoveAction.Up && argAction != ChristMoveAction.Down)
                return null;


            // The seq column must hold ints, because the row's value is cast directly.
            int dr_Seq = (int)argRow[argColumn];
            int BeforSeq = 1;

            // BeforSeq ends up as the largest sequence in the view, or 1 when all are smaller. It
            // bounds the search.
            foreach (DataRowView row in argView)
            {
                if (int.Parse(row[argColumn].ToString()) >= BeforSeq)
                    BeforSeq = int.Parse(row[argColumn].ToString());
            }

            bool isLoop = true;
            // Steps one number at a time and returns the first row with exactly that value. For
            // example, with sequences 1, 2 and 5, Down from 2 tries 3 and 4, then finds 5. Up from
            // 1 tries 0 and stops.
            while (isLoop)
            {
                switch (argAction)
                {
                    case ChristMoveAction.Up:
                        dr_Seq = dr_Seq - 1;
                        break;
                    case ChristMoveAction.Down:
                        dr_Seq = dr_Seq + 1;
                        break;
                    default:
                        isLoop = false;
                        break;
                }

                foreach (DataRowView item in argView)
                {
                    if ((int)item[argColumn] == dr_Seq)
                        return item;
                }


                // The search stops once the candidate leaves the range from 1 to the largest
                // sequence, so it cannot run forever.
                if (dr_Seq < 1 || dr_Seq > BeforSeq)
                    isLoop = false;
            }

            return null;
        }

        /// <summary>
        /// Gives a DevExpress numeric mask. Two decimals when App._CurrencyPoint is exactly "0.00",
        /// otherwise whole numbers. Any other setting value falls to the whole-number mask.
        /// </summary>
        public static string Get_CurrencyPoint_MaskTo_Devexpress()
        {
            switch (App._CurrencyPoint)
            {
                case "0.00":
                    return "###,###,###,###,##0.00";
                default:
                    return "###,###,###,###,##0";
            }
        }

        /// <summary>
        /// Gives the matching .NET format string for the same App._CurrencyPoint setting: "#,0.00"
        /// or "#,0".
        /// </summary>
        public static string Get_CurrencyPoint_MaskTo_ToString()
        {
            switch (App._CurrencyPoint)
            {
                case "0.00":
                    return "#,0.00";
                default:
                    return "#,0";
            }
        }

        /// <summary>
        /// Formats with the current culture's separators. For example, 1234.5 gives "1,234.50" when
        /// App._CurrencyPoint is "0.00" and "1,235" otherwise, since "#,0" rounds away the
        /// fraction.
        /// </summary>
        public static string Get_CurrencyPoint_Decimal_ToString(decimal argGetValue)
        {
            string getFormat = Get_CurrencyPoint_MaskTo_ToString();
            return string.Format("{0:" + getFormat + "}", argGetValue);
        }


        /// <summary>
        /// Integer form of the same format. With the "0.00" setting an int still shows ".00".
        /// </summary>
        public static string Get_CurrencyPoint_Integer_ToString(int argGetValue)
        {
            string sIntString = Get_CurrencyPoint_MaskTo_ToString();
            return string.Format("{0:" + sIntString + "}", argGetValue);
        }

        /// <summary>
        /// long version of the integer formatter.
        /// </summary>
        public static string Get_CurrencyPoint_Integer_ToString(long argGetValue)
        {
            string sIntString = Get_CurrencyPoint_MaskTo_ToString();
            return string.Format("{0:" + sIntString + "}", argGetValue);
        }

        /// <summary>
        /// ActiveXInstance 可指定的ActiveX對象
        /// </summary>
        /// <param name="browser"></param>
        /// <returns></returns>
        public static object GetActiveXInstance(WebBrowser browser)
        {
            object htmlDocument = browser.Document;
            // Reads the WebBrowser's non-public ActiveXInstance property through reflection, by
            // name. If the property is not there, InvokeMember throws.
            return browser.GetType().InvokeMember("ActiveXInstance", System.Reflection.BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty, null, browser, new object[0]);
        }
        #region :::::: hash 암호화 ::::::
        /// <summary>
        /// Convert To MD5
        /// </summary>
        /// <param name="argStr"></param>
        /// <returns></returns>
        public static string fConvertMD5(string argStr)
        {
            // Null or empty input gives an empty string, not the hash of an empty string.
            if (string.IsNullOrEmpty(argStr))
                return "";

            // Hashes the UTF-8 bytes and returns Base64 text. An MD5 digest is 16 bytes, which is
            // 24 Base64 characters.
            byte[] bytes = (new UTF8Encoding()).GetBytes(argStr);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String((md5.ComputeHash(bytes)));
        }

        /// <summary>
        /// Convert To SHA_5
        /// </summary>
        /// <param name="argStr"></param>
        /// <returns></returns>
        public static string fConvertSHA_5(string argStr)
        {
            // Uses the application's fixed prefix and suffix strings. The hash depends on their
            // exact bytes, so stored hashes only match while both strings stay the same.
            return fConvertSHA_5(argStr, "#4#", "#f#");
        }
        /// <summary>
        /// Convert To SHA_5 For Web Site Member :
        /// 주의 : 함부로 변경하면 회원CI는 접근이 불가 합니다. 
        /// </summary>
        /// <param name="argStr"></param>
        /// <returns></returns>
        public static string fConvertSHA_5_Web(string argStr)
        {
            // Uses a different prefix and suffix from fConvertSHA_5, so the same input gives a
            // different hash in each.
            return fConvertSHA_5(argStr, "#9#", "#9#");
        }
        /// <summary>
        /// Convert To SHA_5
        /// </summary>
        /// <param name="argStr"></param>
        /// <param name="argFastWord"></param>
        /// <param name="argLastWord"></param>
        /// <returns></returns>
        private static string fConvertSHA_5(string argStr, string argFastWord, string argLastWord)
        {
            if (string.IsNullOrEmpty(argStr))
                return "";

            // The input is wrapped between argFastWord and argLastWord before encoding. Empty
            // input was already returned as "" and is not hashed.
            byte[] bytes = (new UTF8Encoding()).GetBytes(argFastWord + argStr + argLastWord);

            SHA512CryptoServiceProvider sha = new SHA512CryptoServiceProvider();
            // A SHA-512 digest is 64 bytes, which is 88 Base64 characters.
            return Convert.ToBase64String((sha.ComputeHash(bytes)));
        }

        /// <summary>
        /// Encryption key (Minimum 15 Characters)
        /// </summary>
        public static string AES_Encrypt128(string Input, string key)
        {
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            // The plaintext is encoded as UTF-16 (Encoding.Unicode), so AES_Decrypt128 must decode
            // with the same encoding.
            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(Input);
            // The salt is the ASCII digits of the key's length. For example, a 16-character key
            // gives the salt bytes of "16", so keys of equal length share a salt.
            byte[] Salt = Encoding.ASCII.GetBytes(key.Length.ToString());

            // The key and IV are derived from the passphrase and salt. Decryption repeats this
            // derivation, so the same key string always gives the same key and IV.
            PasswordDeriveBytes SecurityKey = new PasswordDeriveBytes(key, Salt);
            // The first 32 derived bytes become the key (256-bit) and the next 16 the IV. The
            // order of the GetBytes calls matters, and AES_Decrypt128 makes them in the same
            // order. RijndaelManaged keeps its default 128-bit block, CBC mode and PKCS7 padding.
            ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(SecurityKey.GetBytes(32), SecurityKey.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(PlainText, 0, PlainText.Length);
            // FlushFinalBlock writes the padded last block. Without it the output would be missing
            // its final block.
            cryptoStream.FlushFinalBlock();

            // The bytes are read from the memory stream after the final block is flushed and
            // before either stream is closed.
            byte[] CipherBytes = memoryStream.ToArray();

            memoryStream.Close();
            cryptoStream.Close();

            return Convert.ToBase64String(CipherBytes);
        }

        /// <summary>
        /// Decryption key (Minimum 15 Characters)
        /// </summary>
        public static string AES_Decrypt128(string Input, string key)
        {
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            // Input must be Base64 text produced by AES_Encrypt128; other text throws
            // FormatException.
            byte[] EncryptedData = Convert.FromBase64String(Input);
            // Repeats the encryption side's salt and key/IV derivation exactly, which is the only
            // way to get the same key and IV back.
            byte[] Salt = Encoding.ASCII.GetBytes(key.Length.ToString());

            PasswordDeriveBytes SecurityKey = new PasswordDeriveBytes(key, Salt);
            ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecurityKey.GetBytes(32), SecurityKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream(EncryptedData);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
            // The plaintext is never longer than the ciphertext, so a buffer of the ciphertext's
            // length is enough. Padding makes the real length shorter.
            byte[] PlainText = new byte[EncryptedData.Length];

            // DecryptedCount is the number of plaintext bytes actually returned. Only that many
            // are decoded below, which drops the unused tail of the buffer.
            int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);

            memoryStream.Close();
            cryptoStream.Close();

            // Decodes UTF-16, matching the encoding used by AES_Encrypt128.
            return Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);
        }

        /// <summary>
        /// Machine identifier: App.ThisVersionCode followed by the trimmed processor id. It changes
        /// if either changes.
        /// </summary>
        public static string UNIQUE_PC_NUMBER()
        {
            return App.ThisVersionCode + UNIQUE_PC_CPU_ID().Trim();
        }

        /// <summary>
        /// Processor id and disk serial joined by one space. Either part can be empty when WMI
        /// gives nothing.
        /// </summary>
        public static string UNIQUE_PC_NUMBER_HDD()
        {
            return UNIQUE_PC_CPU_ID() + " " + UNIQUE_PC_HDD_ID();
        }

        /// <summary>
        /// Returns the serial of the first physical disk that has a partition with a logical drive.
        /// Disks without one are skipped. Any WMI error, or a missing SerialNumber, gives an empty
        /// string.
        /// </summary>
        public static string UNIQUE_PC_HDD_ID()
        {
            string sSerialNumber = "";

            System.Management.ManagementObjectSearcher query = new System.Management.ManagementObjectSearcher("select * from win32_diskdrive");

            try
            {
                // Walks disk, then partition, then logical disk through WMI associations. The
                // innermost loop returns on its first item, so finding a logical drive is enough.
                foreach (System.Management.ManagementObject wmi_HD in query.Get())
                {
                    foreach (System.Management.ManagementObject partition in wmi_HD.GetRelated("Win32_DiskPartition"))
                    {
                        foreach (System.Management.ManagementObject disk in partition.GetRelated("Win32_LogicalDisk"))
                        {
                            return sSerialNumber = wmi_HD["SerialNumber"].ToString();
                        }
                    }
                }
            }
            catch
            {
            }

            return sSerialNumber;
        }

        /// <summary>
        /// Returns the ProcessorId of the first processor that has one. Errors reading a single
        /// processor are ignored. Errors from the query itself are not caught and reach the caller.
        /// </summary>
        public static string UNIQUE_PC_CPU_ID()
        {
            string sCpuID = "";

            System.Management.ManagementObjectSearcher query = new System.Management.ManagementObjectSearcher("select * from Win32_Processor");

            foreach (System.Management.ManagementObject wmi_HD in query.Get())
            {
                try
                {
                    // If ProcessorId is null, ToString throws, the catch moves on to the next
                    // processor, and an empty string comes back if none has one.
                    return wmi_HD.Properties["ProcessorId"].Value.ToString();
                }
                catch
                {
                }
            }
            return sCpuID;
        }

        /// <summary>
        /// Returns the first IPv4 address in the order DNS gives for this host name, or an empty
        /// string if there is none.
        /// </summary>
        public static string fGet_LocalIP()
        {
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            string localIP = string.Empty;

            for (int i = 0; i < host.AddressList.Length; i++)
            {
                if (host.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    localIP = host.AddressList[i].ToString();
                    break;
                }
            }
            return localIP;
        }

        /// <summary>
        /// worship time
        /// </summary>
        /// <returns></returns>
        public static DataTable fGet_Worship_Dt_Times() // makeData.
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("CD_SEQ", typeof(int)).DefaultValue = DBNull.Value;
            dt1.Columns.Add("CD_TEXT", typeof(string)).DefaultValue = "";
            // Hour choices 0..23. CD_SEQ holds the number and CD_TEXT its unpadded text.
            for (int i = 0; i < 24; i++)
            {
                DataRow dr = dt1.NewRow();
                dr["CD_SEQ"] = i;
                dr["CD_TEXT"] = i.ToString();
                dt1.Rows.Add(dr);
            }

            return dt1;
        }

        /// <summary>
        /// worship time
        /// </summary>
        /// <returns></returns>
        public static DataTable fGet_Worship_Dt_Minits(int argMinits)
        {
            int argMinitsInsert = argMinits;
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("CD_SEQ", typeof(int)).DefaultValue = DBNull.Value;
            dt2.Columns.Add("CD_TEXT", typeof(string)).DefaultValue = "";
            // Minute choices from 0 in steps of argMinits, below 59. For example, 10 gives 0, 10
            // and up to 50, and 15 gives 0, 15, 30 and 45. argMinits must be positive, since a
            // step of zero never moves the counter.
            for (int i = 0; i < 59; i += argMinitsInsert)
            {
                DataRow dr = dt2.NewRow();
                dr["CD_SEQ"] = i;
                dr["CD_TEXT"] = i.ToString();
                dt2.Rows.Add(dr);
            }
            return dt2;
        }
        /// <summary>
        /// 년 셀렉트 박스
        /// </summary>
        /// <returns></returns>
        public static DataTable mGet_Option_YearList(int? arg_Year, int? arg_YearMax, string arg_Text)
        {
            // Defaults: the local clock's current year, 20 years back, and the default suffix.
            // Each null or empty argument keeps its default.
            int nYear = DateTime.Now.Year;
            int nYearMax = 20;
            string sText = "년도";

            if (arg_Year != null)
                nYear = arg_Year.Value;
            if (arg_YearMax != null)
                nYearMax = arg_YearMax.Value;
            if (string.IsNullOrEmpty(arg_Text) == false)
                sText = arg_Text;


            DataTable dt = new DataTable();

            dt.Columns.AddRange(
                new DataColumn[2] {
                    new DataColumn("YEAR", typeof(int)),
                    new DataColumn("TEXT", typeof(string)) });

            // Rows run downward from nYear to nYear - nYearMax inclusive, so the default gives 21
            // rows, newest first. TEXT is the year followed by the suffix.
            for (int i = nYear; i >= nYear - nYearMax; i--)
            {
                dt.Rows.Add(new object[]{
                    i,
                    i.ToString() + sText });
            }
            return dt;
        }



        /// <summary>
        /// 강제로 WPF UI를 리플레쉬 합니다.
        /// 각각의 클래스별 컨테이너 생성후 시전에 먼저 실행하여 데이터 반영시간을 대기후 다음 코드를 실행하게 합니다.
        /// </summary>
        public static void fn_UI_Dispatcher_Reflash()
        {
            // Runs an empty delegate synchronously at Background priority on the calling thread's
            // dispatcher. Work queued at higher priorities, such as data binding, layout and
            // rendering, is processed before Invoke returns.
            System.Windows.Threading.Dispatcher.CurrentDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(() => { }));
        }

        /// <summary>
        /// 클래스 Method로 Init 가 존재시 해당 TRUE 반환 환경. 
        /// </summary>
        /// <returns></returns>
        public static bool fn_is_Init_Class_Process()
        {
            // With no name given, the check looks for a method named m_Initialize_Class.
            return fn_is_Init_Class_Process(null);
        }
        /// <summary>
        /// Returns true when any method on the current call stack has the given name. The match is
        /// on the method name only, in any class, trimmed and case-sensitive.
        /// </summary>
        public static bool fn_is_Init_Class_Process(string argMethodName)
        {
            if (string.IsNullOrWhiteSpace(argMethodName))
                argMethodName = "m_Initialize_Class";

            // One stack trace gives the frame count and a second is used to read frames. Both are
            // taken inside this method, so they have the same depth.
            int iFrame = new System.Diagnostics.StackTrace().FrameCount;
            var ist = new System.Diagnostics.StackTrace();

            for (int i = 0; i < iFrame; i++)
            {
                if (ist.GetFrame(i).GetMethod().Name.Trim() == argMethodName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null for a null year. Otherwise it maps "code" and "sbook" to the per-year table
        /// names. For example, "X" gives DV_A22_X_CODE_DATA and DV_A22_X_SIMPLEBOOK.
        /// </summary>
        public static Dictionary<string, string> fn_get_sBook_TableName(string argYear)
        {
            if (argYear == null)
                return null;

            // argYear goes into the table names exactly as passed, with no trimming or checking.
            return new Dictionary<string, string>() {
                { "code", string.Format("DV_A22_{0}_CODE_DATA",argYear) },
                { "sbook", string.Format("DV_A22_{0}_SIMPLEBOOK",argYear) },
            };

        }
        #endregion
    }
        #endregion
    
}
