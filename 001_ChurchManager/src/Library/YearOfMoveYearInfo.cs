using System;
using System.Globalization;

namespace ChurchManager.Library
{
    /// <summary>
    /// 기준 년도에서 argMoveYear 년 만큼 이동한 해의 시작일(1월 1일)과 종료일(12월 31일)
    /// </summary>
    public class YearOfMoveYearInfo
    {
        private DateTime yearStartDate;
        private DateTime yearEndDate;

        /// <param name="argYear">기준 년도</param>
        /// <param name="argMoveYear">이동할 년 (0 = 기준년도, 1 = 다음해, -1 = 지난해)</param>
        public YearOfMoveYearInfo(int argYear, int argMoveYear)
        {
            yearStartDate = new DateTime(argYear + argMoveYear, 1, 1);
            yearEndDate = new DateTime(argYear + argMoveYear, 12, 31);
        }

        public DateTime getYearStartDate()
        {
            return yearStartDate;
        }

        public DateTime getYearEndDate()
        {
            return yearEndDate;
        }

        /// <param name="argSeparator">년월일 구분자 (예: "-" 이면 yyyy-MM-dd)</param>
        public string getYearStartDate(string argSeparator)
        {
            return yearStartDate.ToString(string.Format("yyyy'{0}'MM'{0}'dd", argSeparator), CultureInfo.InvariantCulture);
        }

        public string getYearEndDate(string argSeparator)
        {
            return yearEndDate.ToString(string.Format("yyyy'{0}'MM'{0}'dd", argSeparator), CultureInfo.InvariantCulture);
        }
    }
}
