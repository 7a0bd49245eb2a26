using System;
using System.Globalization;

namespace ChurchManager.Library
{
    /// <summary>
    /// 기준 년월에서 argMoveMonth 개월 만큼 이동한 달의 시작일(1일)과 종료일(말일)
    /// </summary>
    public class MonthOfMoveMonthInfo
    {
        private DateTime monthStartDate;
        private DateTime monthEndDate;

        /// <param name="argYear">기준 년도</param>
        /// <param name="argMonth">기준 월</param>
        /// <param name="argMoveMonth">이동할 개월 (0 = 기준월, 1 = 다음달, -1 = 지난달)</param>
        /// <param name="argIsLastDay">true 이면 종료일은 그 달의 말일, false 이면 다음달 1일</param>
        public MonthOfMoveMonthInfo(int argYear, int argMonth, int argMoveMonth, bool argIsLastDay)
        {
            monthStartDate = new DateTime(argYear, argMonth, 1).AddMonths(argMoveMonth);
            monthEndDate = argIsLastDay ? monthStartDate.AddMonths(1).AddDays(-1) : monthStartDate.AddMonths(1);
        }

        public DateTime getMonthStartDate()
        {
            return monthStartDate;
        }

        public DateTime getMonthEndDate()
        {
            return monthEndDate;
        }

        /// <param name="argSeparator">년월일 구분자 (예: "-" 이면 yyyy-MM-dd)</param>
        public string getMonthStartDate(string argSeparator)
        {
            return monthStartDate.ToString(string.Format("yyyy'{0}'MM'{0}'dd", argSeparator), CultureInfo.InvariantCulture);
        }

        public string getMonthEndDate(string argSeparator)
        {
            return monthEndDate.ToString(string.Format("yyyy'{0}'MM'{0}'dd", argSeparator), CultureInfo.InvariantCulture);
        }
    }
}
