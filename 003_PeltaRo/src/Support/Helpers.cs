using System;
using System.Globalization;
using System.Linq;

namespace PeltaRo.Support
{
    public static class Helpers
    {
        private static readonly string[] States =
        {
            "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME",
            "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "RI",
            "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY"
        };

        /// <summary>
        /// The date's short form, or empty when there is none.
        /// </summary>
        public static string ToShortDateString(DateTime? date)
        {
            return date.HasValue ? date.Value.ToShortDateString() : string.Empty;
        }

        /// <summary>
        /// True for a US state's two-letter code (or DC's), in any case.
        /// </summary>
        public static bool IsState(this string code)
        {
            return code != null && States.Contains(code.Trim().ToUpperInvariant());
        }

        /// <summary>
        /// The same day at the given time of day, written "HH:mm:ss".
        /// </summary>
        public static DateTime Settime(this DateTime date, string time)
        {
            return date.Date + DateTime.ParseExact(time, "HH:mm:ss", CultureInfo.InvariantCulture).TimeOfDay;
        }

        public static bool Date1GreaterThanDate2(this DateTime date1, DateTime date2)
        {
            return date1 > date2;
        }
    }
}
