using System;
using System.Globalization;

namespace Quanoza.Utils
{
    /// <summary>알람에 쓰는 날짜와 시간 문자열</summary>
    class DateTimeUtil
    {
        private static readonly string[] DAYS = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };
        private static readonly string[] DAYS_KO = { "월", "화", "수", "목", "금", "토", "일" };
        private static readonly string[] DAYS_JA = { "月", "火", "水", "木", "金", "土", "日" };

        /// <summary>
        /// The current time in the invariant culture, so "tt" gives "AM" or "PM" and "hh", "mm",
        /// "MM" and "dd" have leading zeros whatever the machine's culture.
        /// </summary>
        public static string GetNow(string format)
        {
            return DateTime.Now.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>"Mon" to "Sun".</summary>
        public static string GetDay(DateTime date)
        {
            return date.ToString("ddd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "Mon" to "Sun" for that month and day in that year, or "" when the year has no such date,
        /// such as 02/29 outside a leap year.
        /// </summary>
        public static string GetDay(string year, string month, string day)
        {
            DateTime date;
            if (DateTime.TryParseExact(year + "/" + month + "/" + day, "yyyy/M/d", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return GetDay(date);
            }
            return "";
        }

        /// <summary>
        /// The day in the language numbered as in FormAlarmSettings_Load: 1 Korean, 2 Japanese,
        /// any other English. An empty day gives "".
        /// </summary>
        public static string GetDayLang(int language, string day)
        {
            int index = Array.IndexOf(DAYS, day);
            if (index < 0)
            {
                return "";
            }
            if (language == 1)
            {
                return DAYS_KO[index];
            }
            if (language == 2)
            {
                return DAYS_JA[index];
            }
            return day;
        }

        /// <summary>AM (0) or PM (1) in the language numbered as in GetDayLang.</summary>
        public static string GetMeridiemLang(int language, int meridiem)
        {
            if (language == 1)
            {
                return meridiem == 0 ? "오전" : "오후";
            }
            if (language == 2)
            {
                return meridiem == 0 ? "午前" : "午後";
            }
            return meridiem == 0 ? "AM" : "PM";
        }
    }
}
