/*
 * Extension methods turn any object into a string, date, bool or int without throwing. Each
 * converts through the object's string form and returns an empty string or null on null input or
 * failed conversion.
 */
using System;


namespace UpdateChecker
{
    internal static class Extensions
    {
        public static string ToStringSafe(this object value)
        {
            try
            {
                if (value == null)
                    return string.Empty;

                return value.ToString();
            }
            catch
            {
                // A ToString override that throws yields an empty string instead of an exception.
                return string.Empty;
            }
        }

        public static DateTime? ToDateSafe(this object value)
        {
            try
            {
                if (value == null)
                    return null;

                // Parsing follows the current culture, so the same text may give different dates
                // on different machines.
                return Convert.ToDateTime(value.ToStringSafe());
            }
            catch
            {
                return null;
            }
        }

        public static bool? ToBoolSafe(this object value)
        {
            try
            {
                if (value == null)
                    return null;

                // Only text like "true" or "False" parses; "1" or "yes" throws, giving null.
                return Convert.ToBoolean(value.ToStringSafe());
            }
            catch
            {
                return null;
            }
        }

        public static int? ToIntSafe(this object value)
        {
            try
            {
                if (value == null)
                    return null;

                // Text such as "3.5" or an out-of-range number throws here and returns null rather
                // than a truncated value.
                return Convert.ToInt32(value.ToStringSafe());
            }
            catch
            {
                return null;
            }
        }
    }
}
