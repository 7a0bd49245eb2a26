using System;
using System.Globalization;

namespace ChurchManager.Library
{
    /// <summary>
    /// 기준일(yyyyMMdd)이 속한 주에서 argMoveWeek 주 만큼 이동한 주의 시작일과 종료일
    /// </summary>
    public class DayOfMoveWeekInfo
    {
        private DateTime weekStartDate;
        private DateTime weekEndDate;

        /// <param name="argDate">기준일 yyyyMMdd</param>
        /// <param name="argMoveWeek">이동할 주 (0 = 기준일의 주, 1 = 다음주, -1 = 지난주)</param>
        /// <param name="argIsMondayFirst">true 이면 월요일 ~ 일요일, false 이면 일요일 ~ 토요일</param>
        public DayOfMoveWeekInfo(string argDate, int argMoveWeek, bool argIsMondayFirst)
        {
            DateTime baseDate = DateTime.ParseExact(argDate.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture);
            DayOfWeek firstDay = argIsMondayFirst ? DayOfWeek.Monday : DayOfWeek.Sunday;

            int diff = ((int)baseDate.DayOfWeek - (int)firstDay + 7) % 7;

            weekStartDate = baseDate.AddDays(-diff).AddDays(7 * argMoveWeek);
            weekEndDate = weekStartDate.AddDays(6);
        }

        public DateTime getWeekStartDate()
        {
            return weekStartDate;
        }

        public DateTime getWeekEndDate()
        {
            return weekEndDate;
        }

        /// <param name="argSeparator">년월일 구분자 (예: "-" 이면 yyyy-MM-dd)</param>
        public string getWeekStartDate(string argSeparator)
        {
            return weekStartDate.ToString(string.Format("yyyy'{0}'MM'{0}'dd", argSeparator), CultureInfo.InvariantCulture);
        }

        public string getWeekEndDate(string argSeparator)
        {
            return weekEndDate.ToString(string.Format("yyyy'{0}'MM'{0}'dd", argSeparator), CultureInfo.InvariantCulture);
        }
    }
}
