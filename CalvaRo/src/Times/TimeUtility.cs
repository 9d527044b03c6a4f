/*
 * Converts between calendar components, tick counts, seconds counted from the start of a given
 * year, and display strings for a device that keeps only two-digit years. Builders turn any year
 * into 2000 plus its last two digits and use 1 for an out-of-range month or day. Readers choose
 * UTC or local conversion from the utcTime flag. Most "Ticks" methods use Windows file time (100
 * ns units since 1601) through ToFileTime, while the Int* string methods take DateTime.Ticks
 * counted from year 1. Both count in 100 ns units, so TickSecond works for each. SMHDMY arrays
 * hold seconds, minutes, hours, day, month and year at indexes 0 to 5.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace CalvaRo.Times
{
    public static class TimeUtility
    {
        /// <summary>
        /// Ten million 100 ns units per second; used below to turn the sub-second remainder of a
        /// tick count into milliseconds.
        /// </summary>
        public static readonly long TickSecond = TimeSpan.TicksPerSecond;

        /// <summary>
        /// Imports from coredll.dll, the Windows CE core library; SystemTime is passed by reference
        /// so GetSystemTime can fill it and SetSystemTime can read it.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern void GetSystemTime(ref SystemTime systemTime);

        [DllImport("coredll.dll")]
        public static extern uint SetSystemTime(ref SystemTime systemTime);

        // Device always stores 2000
        public static byte ToFirmwareYear(Int32 year)
        {
            // Keeps only the last two digits, so 2045 becomes 45, which always fits a byte.
            return (byte)(year % 100);
        }

        public static Int32 ToPcYear(byte year)
        {
            // Inverse of ToFirmwareYear: 45 gives 2045, and a byte of 100 or more wraps, so 145
            // also gives 2045.
            return 2000 + (year % 100);
        }

        public static long GetCurrentTimeTicks()
        {
            // ToFileTime converts the local time to UTC before counting 100 ns units from 1601, so
            // the value doesn't shift with time zone or daylight saving.
            return DateTime.Now.ToFileTime();
        }
        public static long GetCurrentLoggingTimeTicks()
        {
            var ticks = DateTime.Now.ToFileTime();
            // While daylight saving is in force, 3600 × 10,000,000 ticks are taken off, so values
            // logged across the year line up.
            if (DateTime.Now.IsDaylightSavingTime())
            {
                // We store with standard time.
                ticks += -3600L * TickSecond;
            }
            return ticks;
        }
        public static DateTime GetCurrentLoggingTimeNow()
        {
            // DateTime counterpart of GetCurrentLoggingTimeTicks: local time, moved one hour
            // earlier while daylight saving is in force.
            var date = DateTime.Now;
            if (DateTime.Now.IsDaylightSavingTime())
            {
                date = date.Subtract(new TimeSpan(1, 0, 0));
            }
            return date;
        }
        /// <summary>
        /// Converts seconds to an S,M,H,D,M,Y Int array
        /// </summary>
        /// <param name="time"></param>
        /// <param name="zeroYear"></param>
        /// <param name="utcTime"></param>
        /// <param name="timeArray">Must have at least 6 elements</param>
        public static void SecondsToTimeArraySMHDMY(long time, int zeroYear, bool utcTime, int[] timeArray)
        {
            // Date parts fill indexes 3 to 5 and time parts 0 to 2, and each call rebuilds the
            // DateTime from zeroYear. Example: zeroYear 2000 and time 86,461 give day 2, month 1,
            // year 2000 and 00:01:01.
            SecondsToDateComponents(time, zeroYear, utcTime,
                out timeArray[3], out timeArray[4], out timeArray[5]);
            SecondsToTimeComponents(time, zeroYear, utcTime,
                out timeArray[0], out timeArray[1], out timeArray[2]);
        }
        /// <summary>
        /// Converts DateTime Ticks to an S,M,H,D,M,Y Int array
        /// </summary>
        /// <param name="time"></param>
        /// <param name="utcTime"></param>
        /// <param name="timeArray">Must have at least 6 elements</param>
        public static void TicksToTimeArraySMHDMY(long time, bool utcTime, int[] timeArray)
        {
            // Same index layout as SecondsToTimeArraySMHDMY, but time is a file-time value decoded
            // by FromFileTime or FromFileTimeUtc.
            TicksToDateComponents(time, utcTime, out timeArray[3], out timeArray[4], out timeArray[5]);
            TicksToTimeComponents(time, utcTime, out timeArray[0], out timeArray[1], out timeArray[2]);
        }
        public static long TimeArraySMHDMYToTicks(int[] timeDateArray, bool utcTime)
        {
            // Reads indexes in the order the SMHDMY writers fill them, so a filled array converts
            // back to the same ticks for years 2000 to 2099.
            return TimeDateToTicks(timeDateArray[0], timeDateArray[1],
                timeDateArray[2], timeDateArray[3], timeDateArray[4],
                timeDateArray[5], utcTime);
        }
        public static DateTime TimeArraySMHDMYToDateTime(int[] timeDateArray, bool utcTime)
        {
            return ToDateTime(timeDateArray[0], timeDateArray[1],
                timeDateArray[2], timeDateArray[3], timeDateArray[4],
                timeDateArray[5], utcTime);
        }
        public static DateTime TimeArrayDMYToDateTime(int[] timeDateArray, bool utcTime)
        {
            // The DMY array holds day, month and year at indexes 0 to 2; the time is midnight.
            return ToDateTime(0, 0, 0, timeDateArray[0], timeDateArray[1],
                timeDateArray[2], utcTime);
        }
        public static long TimeDateToTicks(int seconds, int minutes, int hours,
                                           int day, int month, int year,
                                           bool utcTime)
        {
            // Any year lands in 2000 to 2099: 15 and 2015 both give 2015, and 1999 gives 2099.
            year %= 100;
            year += 2000;

            // An out-of-range month or day becomes 1. Only 1 to 31 is checked, so a day past the
            // month's end, such as 31 in month 4, reaches the DateTime constructor, which throws
            // ArgumentOutOfRangeException. Hours, minutes and seconds go to the constructor
            // unchecked.
            if (month is <= 0 or > 12)
            {
                month = 1;
            }
            if (day is <= 0 or > 31)
            {
                day = 1;
            }

            // UTC values use ToFileTimeUtc; local values use ToFileTime, which applies the local
            // UTC offset before counting.
            if (utcTime)
            {
                return new DateTime(year, month, day,
                              hours, minutes, seconds, DateTimeKind.Utc).ToFileTimeUtc();
            }
            return new DateTime(year, month, day,
                              hours, minutes, seconds, DateTimeKind.Local).ToFileTime();
        }
        public static DateTime ToDateTime(int seconds, int minutes, int hours,
            int day, int month, int year, bool utcTime)
        {
            // Applies the same year, month and day rules as TimeDateToTicks but returns the
            // DateTime instead of file time.
            year %= 100;
            year += 2000;

            if (month is <= 0 or > 12)
            {
                month = 1;
            }
            if (day is <= 0 or > 31)
            {
                day = 1;
            }

            return utcTime
                ? new DateTime(year, month, day, hours, minutes, seconds, DateTimeKind.Utc)
                : new DateTime(year, month, day, hours, minutes, seconds, DateTimeKind.Local);
        }

        public static long DateToTicks(int day, int month, int year, bool utcTime)
        {
            // Midnight of the given date.
            return TimeDateToTicks(0, 0, 0, day, month, year, utcTime);
        }
        public static long TimeToTicks(int seconds, int minutes, int hours, bool utcTime)
        {
            // Subtracts midnight from the same time on one fixed day, so only the time of day
            // remains: 0 seconds, 1 minute, 0 hours gives 600,000,000 ticks.
            return TimeDateToTicks(seconds, minutes, hours, 1, 2, 2010, utcTime) -
                  TimeDateToTicks(0, 0, 0, 1, 2, 2010, utcTime);
        }
        // millisecs must be in the range 0..999
        public static long TimeToTicks(int millisecs, int seconds, int minutes, int hours, bool utcTime)
        {
            long ticks = TimeDateToTicks(seconds, minutes, hours, 1, 2, 2010, utcTime) -
                  TimeDateToTicks(0, 0, 0, 1, 2, 2010, utcTime);
            // Adds the milliseconds in 100 ns units: 500 ms gives 0.5 × 10,000,000 = 5,000,000
            // ticks.
            ticks += (long)(millisecs / 1000.0 * TickSecond);
            return ticks;
        }
        /// <summary>
        /// Decodes a file-time value and returns the weekday as (int)DayOfWeek, where Sunday is 0
        /// and Saturday is 6.
        /// </summary>
        public static int TicksToDateComponents(long time, bool utcTime,
            out int day, out int month, out int year)
        {
            DateTime dateTime = (utcTime) ? DateTime.FromFileTimeUtc(time) :
                DateTime.FromFileTime(time);
            day = dateTime.Day;
            month = dateTime.Month;
            year = dateTime.Year;
            return (int)dateTime.DayOfWeek;
        }
        public static void TicksToTimeComponents(long time, bool utcTime,
                                            out int seconds, out int minutes, out int hours)
        {
            DateTime dateTime = (utcTime) ? DateTime.FromFileTimeUtc(time) :
                 DateTime.FromFileTime(time);
            seconds = dateTime.Second;
            minutes = dateTime.Minute;
            hours = dateTime.Hour;
        }

        public static int SecondsToDateComponents(long timeSeconds, int zeroYear, bool utcTime,
            out int day, out int month, out int year)
        {
            // Counts timeSeconds forward from midnight on 1 January of zeroYear, and negative
            // values count back. The Kind only labels the result; AddSeconds applies no zone
            // shift.
            DateTime dateTime = (utcTime) ? new DateTime(zeroYear, 1, 1, 0, 0, 0, DateTimeKind.Utc) :
                                       new DateTime(zeroYear, 1, 1, 0, 0, 0, DateTimeKind.Local);
            dateTime = dateTime.AddSeconds(timeSeconds);
            day = dateTime.Day;
            month = dateTime.Month;
            year = dateTime.Year;
            return (int)dateTime.DayOfWeek;
        }
        public static void SecondsToTimeComponents(long timeSeconds, int zeroYear, bool utcTime,
                                            out int seconds, out int minutes, out int hours)
        {
            DateTime dateTime = (utcTime) ? new DateTime(zeroYear, 1, 1, 0, 0, 0, DateTimeKind.Utc) :
                                       new DateTime(zeroYear, 1, 1, 0, 0, 0, DateTimeKind.Local);
            dateTime = dateTime.AddSeconds(timeSeconds);
            seconds = dateTime.Second;
            minutes = dateTime.Minute;
            hours = dateTime.Hour;
        }
        public static void TicksToTimeString(long time, bool utcTime,
            out String timeString, bool includeSeconds, bool includeMilliseconds, bool pcTimeFormat)
        {
            DateTime dateTime = (utcTime) ? DateTime.FromFileTimeUtc(time) :
                DateTime.FromFileTime(time);
            // pcTimeFormat uses the current culture's long or short time pattern; otherwise a
            // fixed 24-hour "HH:mm" or "HH:mm:ss" string is built.
            if (pcTimeFormat)
            {
                timeString = (includeSeconds) ? dateTime.ToLongTimeString() :
                         dateTime.ToShortTimeString();
            }
            else
            {
                timeString = dateTime.Hour.ToString("00") + ":" + dateTime.Minute.ToString("00");
                if (includeSeconds)
                    timeString = timeString + ":" + dateTime.Second.ToString("00");
            }
            // Milliseconds are added only when seconds are shown, and they come from the raw tick
            // remainder. For example, 1,234,567 ticks past the second gives 1,234,567 × 1000 /
            // 10,000,000 = 123, shown as ".123".
            if (includeSeconds & includeMilliseconds)
            {
                var milliseconds = time % TickSecond;
                milliseconds *= 1000;
                milliseconds /= TickSecond;
                string msString = milliseconds.ToString("000", CultureInfo.InvariantCulture);
                timeString = timeString + ".";
                timeString = timeString + msString;
            }
        }
        public static void IntToTimeString(long time, bool utcTime,
            out string timeString, bool includeSeconds, bool includeMilliseconds)
        {
            // Here time is DateTime.Ticks from year 1, not file time, so no conversion is made;
            // the Kind only labels the value.
            var dateTime = utcTime ? new DateTime(time, DateTimeKind.Utc) :
                new DateTime(time, DateTimeKind.Local);
            // Without seconds, the short time pattern is returned and includeMilliseconds has no
            // effect.
            if (!includeSeconds)
            {
                timeString = dateTime.ToShortTimeString();
                return;
            }

            timeString = dateTime.ToLongTimeString();
            if (includeMilliseconds)
            {
                // Same millisecond derivation as TicksToTimeString; the remainder works because
                // DateTime ticks are also 100 ns units.
                var milliseconds = time % TickSecond;
                milliseconds *= 1000;
                milliseconds /= TickSecond;
                string msString = milliseconds.ToString("000", CultureInfo.InvariantCulture);
                timeString = timeString + ".";
                timeString = timeString + msString;
            }
        }
        public static int TicksToDateString(long dateValue, bool utcTime, out string dateString)
        {
            DateTime dateTime = (utcTime) ? DateTime.FromFileTimeUtc(dateValue) :
                DateTime.FromFileTime(dateValue);
            // Uses the culture's short date pattern; the return value is the weekday with Sunday
            // as 0.
            dateString = dateTime.ToShortDateString();
            return (int)dateTime.DayOfWeek;
        }
        public static void DateComponentsToLongDateString(byte day, byte month, byte year,
                                bool utcTime, out string dateString)
        {
            // The byte parts go through DateToTicks, so the year byte becomes 2000 plus its last
            // two digits and the time is midnight.
            TicksToLongDateString(DateToTicks(day, month, year, utcTime), utcTime, out dateString);
        }
        public static void DateComponentsToDateString(byte day, byte month, byte year,
                                        bool utcTime, out string dateString)
        {
            TicksToDateString(DateToTicks(day, month, year, utcTime), utcTime, out dateString);
        }
        public static int TicksToLongDateString(long dateValue, bool utcTime, out string dateString)
        {
                 DateTime dateTime = (utcTime) ? DateTime.FromFileTimeUtc(dateValue) :
                             DateTime.FromFileTime(dateValue);
            dateString = dateTime.ToLongDateString();
            return (int)dateTime.DayOfWeek;
        }
        public static int IntToDateString(long dateValue, bool utcTime,
                                               out string dateString)
        {
            // Takes DateTime.Ticks input, as IntToTimeString does, so no file-time conversion is
            // made.
            DateTime dateTime = (utcTime) ? new DateTime(dateValue, DateTimeKind.Utc) :
                new DateTime(dateValue, DateTimeKind.Local);
            dateString = dateTime.ToShortDateString();
            return (int)dateTime.DayOfWeek;
        }

        public static string GetWeekDayNumberName(int weekDay)
        {
            // Numbering starts at 1 for Sunday, one above the (int)DayOfWeek values returned
            // above; every value outside 1 to 6, including 0 and 7, gives "Sat".
            return weekDay switch
            {
                1 => "Sun",
                2 => "Mon",
                3 => "Tues",
                4 => "Wed",
                5 => "Thur",
                6 => "Fri",
                _ => "Sat"
            };
        }
    }
}
