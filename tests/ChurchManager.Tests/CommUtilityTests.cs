/*
 * Pins the behaviour of CommUtility's calendar tables, its date-to-month-week lookup, its lunar
 * conversion and the SQL value texts it builds. The calendar tests check one rule throughout:
 * weeks run Monday to Sunday, and a week belongs to the month or year that holds its Thursday. The
 * SQL tests compare exact strings, so every space, quote and separator placement they assert is
 * part of the contract. Assert.Throws<Exception> passes only when exactly System.Exception is
 * thrown, so a derived exception type would fail these tests.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using ChurchManager;
using Xunit;

namespace ChurchManager.Tests
{
    // The month and week tables behind the attendance and report screens.
    public class CommUtilityCalendarTests
    {
        private static DateTime D(int y, int m, int d) => new DateTime(y, m, d);

        /// <summary>
        /// Filters the whole-year table with a DataTable.Select expression and sorts it by year
        /// week number, so [0] is the month's first week and Last() is its last.
        /// </summary>
        private static DataRow[] MonthWeeks(int year, int month) =>
            CommUtility.fGet_Weeks_Of_Month(year).Select("CD_MONTH = " + month, "CD_WEEK ASC");

        [Fact]
        public void MonthsAreOneToTwelveWithTheDefaultSuffix()
        {
            // CD_CODE and CD_VALUE hold strings, which is why the asserts compare them with "1"
            // and "12" rather than ints; row 0 is January and row 11 is December.
            DataTable dt = CommUtility.fGet_Months();

            Assert.Equal(12, dt.Rows.Count);
            Assert.Equal("1", dt.Rows[0]["CD_CODE"]);
            Assert.Equal("1월", dt.Rows[0]["CD_TEXT_ADD"]);
            Assert.Equal("12", dt.Rows[11]["CD_VALUE"]);
            Assert.Equal("12월", dt.Rows[11]["CD_TEXT_ADD"]);
        }

        [Fact]
        public void MonthSuffixIsTrimmedAndLosesQuotes()
        {
            // Row 2 is March, so " Mo'n " trimmed to "Mo'n" and stripped of its apostrophe gives
            // "Mon" after the month number.
            Assert.Equal("3Mon", CommUtility.fGet_Months(" Mo'n ").Rows[2]["CD_TEXT_ADD"]);
        }

        [Fact]
        public void MonthStartingMondayToThursdayBeginsWithTheWeekHoldingItsFirst()
        {
            // 1 February 2024 is a Thursday, so the week 29 January to 4 February holds four
            // February days and counts as February's first week, even though it starts in January.
            Assert.Equal(D(2024, 1, 29), MonthWeeks(2024, 2)[0]["CD_WEEK_S"]);   // Thursday 1st
            Assert.Equal(D(2024, 9, 30), MonthWeeks(2024, 10)[0]["CD_WEEK_S"]);  // Tuesday 1st
            Assert.Equal(D(2024, 1, 1), MonthWeeks(2024, 1)[0]["CD_WEEK_S"]);    // Monday 1st
        }

        [Fact]
        public void MonthStartingFridayToSundayBeginsTheMondayAfter()
        {
            // The week 26 February to 3 March holds only three March days, so it stays with
            // February and March starts on 4 March.
            Assert.Equal(D(2024, 3, 4), MonthWeeks(2024, 3)[0]["CD_WEEK_S"]);   // Friday 1st
            Assert.Equal(D(2024, 6, 3), MonthWeeks(2024, 6)[0]["CD_WEEK_S"]);   // Saturday 1st
            Assert.Equal(D(2024, 9, 2), MonthWeeks(2024, 9)[0]["CD_WEEK_S"]);   // Sunday 1st
        }

        [Fact]
        public void MonthEndsWithTheLastWeekWhoseThursdayItHolds()
        {
            // January gets the weeks of 1, 8, 15 and 22 January, because the week of 29 January
            // goes to February; February gets that week plus 5, 12, 19 and 26 February, ending on
            // 3 March.
            DataRow[] jan = MonthWeeks(2024, 1);   // February starts on a Thursday
            DataRow[] feb = MonthWeeks(2024, 2);   // March starts on a Friday

            Assert.Equal(4, jan.Length);
            Assert.Equal(D(2024, 1, 28), jan.Last()["CD_WEEK_E"]);
            Assert.Equal(5, feb.Length);
            Assert.Equal(D(2024, 3, 3), feb.Last()["CD_WEEK_E"]);
        }

        [Fact]
        public void EveryWeekOfTheYearFallsInExactlyOneMonthAndRunsMondayToSunday()
        {
            DataTable y2020 = CommUtility.fGet_Weeks_Of_Month(2020);

            // 2020 begins on a Wednesday and is a leap year, so it holds 53 Thursdays and
            // therefore 53 weeks; 2024 begins on a Monday and holds 52.
            Assert.Equal(53, y2020.Rows.Count);
            Assert.Equal(52, CommUtility.fGet_Weeks_Of_Month(2024).Rows.Count);
            foreach (DataRow r in y2020.Rows)
            {
                Assert.Equal(DayOfWeek.Monday, ((DateTime)r["CD_WEEK_S"]).DayOfWeek);
                Assert.Equal(((DateTime)r["CD_WEEK_S"]).AddDays(6), r["CD_WEEK_E"]);
            }
        }

        [Fact]
        public void YearStartingMondayToThursdayBeginsWithTheWeekHoldingJanuaryFirst()
        {
            // 1 January 2020 falls in the week of 30 December 2019, which holds four days of 2020,
            // so the year's first week starts in the previous year.
            Assert.Equal(D(2019, 12, 30), CommUtility.fGet_Weeks_Of_Year(2020).Rows[0]["CD_WEEK_S"]);  // Wednesday
            Assert.Equal(D(2024, 1, 1), CommUtility.fGet_Weeks_Of_Year(2024).Rows[0]["CD_WEEK_S"]);    // Monday
        }

        [Fact]
        public void YearStartingFridayToSundayBeginsTheMondayAfter()
        {
            // The week holding 1 January 2021 has only three days of 2021, so it is left to 2020
            // and 2021 starts on 4 January.
            Assert.Equal(D(2021, 1, 4), CommUtility.fGet_Weeks_Of_Year(2021).Rows[0]["CD_WEEK_S"]);  // Friday
            Assert.Equal(D(2022, 1, 3), CommUtility.fGet_Weeks_Of_Year(2022).Rows[0]["CD_WEEK_S"]);  // Saturday
        }

        [Fact]
        public void YearRunsToItsLastWeekWhichMayEndInTheNextYear()
        {
            DataTable y2020 = CommUtility.fGet_Weeks_Of_Year(2020);
            DataTable y2021 = CommUtility.fGet_Weeks_Of_Year(2021);
            DataTable y2024 = CommUtility.fGet_Weeks_Of_Year(2024);

            Assert.Equal(53, y2020.Rows.Count);
            // The last 2020 week, index 52, runs to 3 January 2021; 2024 stops at 29 December
            // because the week of 30 December holds Thursday 2 January and belongs to 2025.
            Assert.Equal(D(2021, 1, 3), y2020.Rows[52]["CD_WEEK_E"]);
            Assert.Equal(52, y2021.Rows.Count);
            Assert.Equal(D(2022, 1, 2), y2021.Rows[51]["CD_WEEK_E"]);
            Assert.Equal(52, y2024.Rows.Count);
            Assert.Equal(D(2024, 12, 29), y2024.Rows[51]["CD_WEEK_E"]);
        }

        [Fact]
        public void EachWeekOfTheYearCarriesItsMonthAndWeekOfMonth()
        {
            // The asserts compare boxed values with Equals, so CD_WEEK, CD_MONTH and CD_MONTH_WEEK
            // must be stored as Int32; a long column would fail even with the same number.
            DataRow week5 = CommUtility.fGet_Weeks_Of_Year(2024).Rows[4];   // 29 January to 4 February

            Assert.Equal(5, week5["CD_WEEK"]);
            Assert.Equal("5주차", week5["CD_TXT_YEAR_WEEK"]);
            Assert.Equal(2, week5["CD_MONTH"]);
            Assert.Equal(1, week5["CD_MONTH_WEEK"]);
            Assert.Equal("1주차", week5["CD_TXT_MONTH_WEEK"]);
        }

        [Fact]
        public void AMonthKeepsOnlyThatMonthsWeeks()
        {
            DataTable feb = CommUtility.fGet_Weeks_Of_Year(2024, 2);

            // The month overload keeps year weeks 5 to 9 and renumbers them from 1 in
            // CD_MONTH_WEEK, so 29 January becomes February week 1.
            Assert.Equal(new[] { 5, 6, 7, 8, 9 }, feb.Rows.Cast<DataRow>().Select(r => (int)r["CD_WEEK"]));
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, feb.Rows.Cast<DataRow>().Select(r => (int)r["CD_MONTH_WEEK"]));
        }

        [Fact]
        public void AMonthOutsideOneToTwelveIsRefused()
        {
            Assert.Throws<Exception>(() => CommUtility.fGet_Weeks_Of_Year(2024, 0));
            Assert.Throws<Exception>(() => CommUtility.fGet_Weeks_Of_Year(2024, 13));
        }

        [Fact]
        public void WeekSuffixIsTrimmedAndLosesQuotes()
        {
            // Passing null as the month returns the whole year, and the third argument replaces
            // the default week suffix after the same trimming and quote removal as the month
            // suffix.
            Assert.Equal("1Wk", CommUtility.fGet_Weeks_Of_Year(2024, null, " W'k ").Rows[0]["CD_TXT_YEAR_WEEK"]);
        }
    }

    // Which month and week of the month a date's week (Monday to Sunday) is reported under.
    public class CommUtilityMonthInWeeksTests
    {
        /// <summary>
        /// The casts require year, month and week to be stored in the Hashtable as boxed ints.
        /// </summary>
        private static int[] YearMonthWeek(Hashtable h) => new[] { (int)h["year"], (int)h["month"], (int)h["week"] };

        [Fact]
        public void AWeekInsideOneMonthCountsFromThatMonthsFirstWeek()
        {
            // 13 March 2024 is a Wednesday in the week 11 to 17 March; March's first week is 4 to
            // 10 March, so this is week 2, and wWeekDate_T is the queried date itself.
            Hashtable mar = CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 3, 13);   // 1 March is a Friday

            Assert.Equal(new[] { 2024, 3, 2 }, YearMonthWeek(mar));
            Assert.Equal(new DateTime(2024, 3, 11), mar["wWeekDate_S"]);
            Assert.Equal(new DateTime(2024, 3, 17), mar["wWeekDate_E"]);
            Assert.Equal(new DateTime(2024, 3, 13), mar["wWeekDate_T"]);
            // 1 October is a Tuesday, so the week holding it is the first.
            Assert.Equal(new[] { 2024, 10, 2 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(null, 2024, 10, 9)));
            // 1 September is a Sunday and 1 August a Thursday, as in the month-week table.
            Assert.Equal(new[] { 2024, 9, 2 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 9, 9)));
            // 1 August is a Thursday, so August's first week is 29 July to 4 August, and the week
            // 12 to 18 August is its third.
            Assert.Equal(new[] { 2024, 8, 3 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 8, 14)));
        }

        [Fact]
        public void AWeekAcrossTwoMonthsIsTheNewMonthsFirstWhenThatStartsTuesdayToThursday()
        {
            // 2 October 2024 lies in 30 September to 6 October, which holds Tuesday 1 October, so
            // it is October week 1; 31 December 2024 likewise moves to January and the year rolls
            // over to 2025.
            Assert.Equal(new[] { 2024, 10, 1 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 10, 2)));
            Assert.Equal(new[] { 2025, 1, 1 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 12, 31)));
            Assert.Equal(new[] { 2024, 2, 1 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 1, 31)));   // Thursday
        }

        /// <summary>
        /// 30 October lies in 28 October to 3 November, which holds only three November days, so it
        /// is October's fifth week after 30 September and 7, 14 and 21 October; 28 August is August
        /// week 5 by the same count.
        /// </summary>
        [Fact]
        public void AWeekAcrossTwoMonthsIsOtherwiseTheOldMonthsLast()
        {
            // 1 November 2024 is a Friday.
            Assert.Equal(new[] { 2024, 10, 5 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 10, 30)));
            // 1 September 2024 is a Sunday.
            Assert.Equal(new[] { 2024, 8, 5 }, YearMonthWeek(CommUtility.fConvert_ToDayTo_MonthInWeeks(2024, 8, 28)));
        }
    }

    // A solar date read back as its lunar year, month and day.
    public class CommUtilityLunarTests
    {
        [Fact]
        public void ALunarThirtiethOfTheSecondMonthComesBackAsThatMonthsLastDay()
        {
            // 11 April 2021 is lunar 2021-02-30; 8 April 2024 is lunar 2024-02-30.
            Assert.Equal(new DateTime(2021, 2, 28), CommUtility.fConvertLunaYangMum(new DateTime(2021, 4, 11)));
            // The lunar day 30 is larger than February has in the solar calendar, so the result is
            // the month's last day: 28 in 2021 and 29 in leap 2024.
            Assert.Equal(new DateTime(2024, 2, 29), CommUtility.fConvertLunaYangMum(new DateTime(2024, 4, 8)));
        }
    }

    // The value texts the data layer builds its INSERT and UPDATE statements from.
    public class CommUtilitySqlValueTests
    {
        /// <summary>
        /// A time of day is included so that the tests can see the date-only format drop it and the
        /// timestamp keep it in 24-hour form.
        /// </summary>
        private static readonly DateTime At = new DateTime(2024, 3, 5, 14, 7, 9);

        [Fact]
        public void TextIsTrimmedQuotedWithQuotesDoubledAndDbNullIsNull()
        {
            // The column-name forms come in two argument orders, (object value, column, separator)
            // and (string value, separator, column); only the second is shown trimming the column
            // name.
            Assert.Equal(",'O''Neil'", CommUtility.fDataDbStrToSqlValue(" O'Neil ", ","));
            Assert.Equal(", null", CommUtility.fDataDbStrToSqlValue(DBNull.Value, ","));
            Assert.Equal(",CM_NAME = 'a''b'", CommUtility.fDataDbStrToSqlValue((object)"a'b", "CM_NAME", ","));
            Assert.Equal(",CM_NAME = null", CommUtility.fDataDbStrToSqlValue(DBNull.Value, "CM_NAME", ","));
            Assert.Equal(",CM_NAME = 'a''b'", CommUtility.fDataDbStrToSqlValue("a'b", ",", " CM_NAME "));
        }

        [Fact]
        public void NumbersAreWrittenBareAndDbNullOrNullIsNull()
        {
            // Numeric texts start with a space before the separator, unlike the string texts, and
            // a long beyond the int range is written in full.
            Assert.Equal(" ,5", CommUtility.fDataDbIntToSqlValue((object)5, ","));
            Assert.Equal(" , null", CommUtility.fDataDbIntToSqlValue(DBNull.Value, ","));
            Assert.Equal(" , null", CommUtility.fDataDbIntToSqlValue(null, ","));
            Assert.Equal(" ,CD_SEQ = 7", CommUtility.fDataDbIntToSqlValue((object)7, "CD_SEQ", ","));
            Assert.Equal(" ,CD_SEQ = null", CommUtility.fDataDbIntToSqlValue(DBNull.Value, "CD_SEQ", ","));
            Assert.Equal(" ,CD_SEQ = 7", CommUtility.fDataDbIntToSqlValue(7, ",", " CD_SEQ "));
            Assert.Equal(" ,CM_SEQ = 9000000000", CommUtility.fDataDbIntToSqlValue(9000000000L, ",", "CM_SEQ"));
        }

        [Fact]
        public void FlagsAreOneOrZeroAndDbNullOrNullIsNull()
        {
            Assert.Equal(",1", CommUtility.fDataDbBoolToSqlValue((object)true, ","));
            Assert.Equal(",0", CommUtility.fDataDbBoolToSqlValue((object)false, ","));
            Assert.Equal(",null", CommUtility.fDataDbBoolToSqlValue(DBNull.Value, ","));
            Assert.Equal(",null", CommUtility.fDataDbBoolToSqlValue(null, ","));
            Assert.Equal(",CD_USED = 1", CommUtility.fDataDbBoolToSqlValue((object)true, "CD_USED", ","));
            Assert.Equal(",CD_USED = null", CommUtility.fDataDbBoolToSqlValue(DBNull.Value, "CD_USED", ","));
            // The (bool, separator, column) form puts a space after the separator, unlike the
            // (object, column, separator) form just above it.
            Assert.Equal(", CD_USED = 0", CommUtility.fDataDbBoolToSqlValue(false, ",", " CD_USED "));
        }

        [Fact]
        public void TimestampsAreQuotedToTheSecondAndDatesToTheDay()
        {
            // Timestamps are written as yyyy-MM-dd HH:mm:ss, and only the column-name forms put a
            // space after the separator.
            Assert.Equal(",'2024-03-05 14:07:09'", CommUtility.fDataDbDateTimeToSqlValue((object)At, ","));
            Assert.Equal(", CM_REG = '2024-03-05 14:07:09'", CommUtility.fDataDbDateTimeToSqlValue((object)At, "CM_REG", ","));
            Assert.Equal(", CM_REG = '2024-03-05 14:07:09'", CommUtility.fDataDbDateTimeToSqlValue(At, ",", "CM_REG"));
            Assert.Equal(",'2024-03-05'", CommUtility.fDataDbDateToSqlValue((object)At, ","));
            Assert.Equal(", FI_IN_DATE = '2024-03-05'", CommUtility.fDataDbDateToSqlValue((object)At, "FI_IN_DATE", ","));
        }

        [Fact]
        public void EmptyTimesAndDatesAreNull()
        {
            Assert.Equal(", null", CommUtility.fDataDbDateTimeToSqlValue(DBNull.Value, ","));
            // An empty string counts as no value, just as DBNull does; the column-name form writes
            // null without the space the plain form adds.
            Assert.Equal(", null", CommUtility.fDataDbDateTimeToSqlValue("", ","));
            Assert.Equal(",CM_REG = null", CommUtility.fDataDbDateTimeToSqlValue(DBNull.Value, "CM_REG", ","));
            Assert.Equal(", null", CommUtility.fDataDbDateToSqlValue(null, ","));
            Assert.Equal(",FI_IN_DATE = null", CommUtility.fDataDbDateToSqlValue(DBNull.Value, "FI_IN_DATE", ","));
        }

        [Fact]
        public void ABlankSeparatorBecomesOneSpace()
        {
            // An empty, null or whitespace-only separator is replaced by a single space, so the
            // integer text, which adds its own leading space, ends up with two.
            Assert.Equal(" 'x'", CommUtility.fDataDbStrToSqlValue("x", ""));
            Assert.Equal("  5", CommUtility.fDataDbIntToSqlValue((object)5, null));
            Assert.Equal(" 1", CommUtility.fDataDbBoolToSqlValue((object)true, "  "));
            Assert.Equal(" '2024-03-05'", CommUtility.fDataDbDateToSqlValue((object)At, ""));
        }

        [Fact]
        public void AMissingValueOrColumnNameIsRefused()
        {
            // A null value is refused by the string forms and by the object column-name forms,
            // whereas the plain int and bool forms write null for it; a blank or null column name
            // is refused everywhere.
            Assert.Throws<Exception>(() => CommUtility.fDataDbStrToSqlValue(null, ","));
            Assert.Throws<Exception>(() => CommUtility.fDataDbStrToSqlValue((object)null, "CM_NAME", ","));
            Assert.Throws<Exception>(() => CommUtility.fDataDbStrToSqlValue((object)"a", " ", ","));
            Assert.Throws<Exception>(() => CommUtility.fDataDbStrToSqlValue((string)null, ",", "CM_NAME"));
            Assert.Throws<Exception>(() => CommUtility.fDataDbIntToSqlValue((object)null, "CD_SEQ", ","));
            Assert.Throws<Exception>(() => CommUtility.fDataDbIntToSqlValue(7, ",", ""));
            Assert.Throws<Exception>(() => CommUtility.fDataDbBoolToSqlValue((object)null, "CD_USED", ","));
            Assert.Throws<Exception>(() => CommUtility.fDataDbDateTimeToSqlValue(At, ",", null));
            Assert.Throws<Exception>(() => CommUtility.fDataDbDateToSqlValue((object)null, "FI_IN_DATE", ","));
        }

        [Fact]
        public void FlagsForQueriesAreOneZeroOrNull()
        {
            Assert.Equal("1", CommUtility.fConvertStrBoolToQuery(true));
            Assert.Equal("0", CommUtility.fConvertStrBoolToQuery(false));
            Assert.Equal("1", CommUtility.fConvertStrBoolToQuery((bool?)true));
            // A null bool? gives a null reference, not the text null, so the caller decides how to
            // write it.
            Assert.Null(CommUtility.fConvertStrBoolToQuery((bool?)null));
        }

        [Fact]
        public void FlagTextForQueriesKeepsOneOrZeroAndReadsTrueOrFalseInAnyCase()
        {
            // Only 0, 1, true and false in any letter case are recognised; anything else gives
            // null.
            Assert.Equal("0", CommUtility.fConvertStrBoolToQuery("0"));
            Assert.Equal("1", CommUtility.fConvertStrBoolToQuery("TRUE"));
            Assert.Equal("0", CommUtility.fConvertStrBoolToQuery("False"));
            Assert.Null(CommUtility.fConvertStrBoolToQuery("yes"));
        }

        [Fact]
        public void DateTextOfDigitsWithDotsOrDashesIsTakenWithDashes()
        {
            string q;

            // The input is trimmed and its dots become dashes; pure digits pass through as they
            // are, without being reformatted into dashed form.
            Assert.True(CommUtility.fConvertDateQueryString(" 2024.03.05 ", out q));
            Assert.Equal("2024-03-05", q);
            Assert.True(CommUtility.fConvertDateQueryString("20240305", out q));
            Assert.Equal("20240305", q);
        }

        [Fact]
        public void DateTextThatIsBlankOrHoldsOtherSignsIsRefused()
        {
            string q;

            // A refused input still sets the out value to an empty string, never leaving it null.
            Assert.False(CommUtility.fConvertDateQueryString("  ", out q));
            Assert.Equal("", q);
            Assert.False(CommUtility.fConvertDateQueryString("2024/03/05", out q));
            Assert.Equal("", q);
        }
    }
}
