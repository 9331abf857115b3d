/*
 * Defines default custom format patterns for date, time and combined date-time values.
 */
namespace Melnoren.Constants
{
    public static class DateConstants
    {
        public const string DATEONLY_DEFAULT_FORMAT = "yyyy-MM-dd";
        public const string TIMEONLY_DEFAULT_FORMAT = "HH:mm:ss";
        /// <summary>
        /// Evaluates to "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public const string DATETIME_DEFAULT_FORMAT = DATEONLY_DEFAULT_FORMAT + " " + TIMEONLY_DEFAULT_FORMAT;
    }
}
