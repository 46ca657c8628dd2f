using System;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Helper
{
    public static class NcDateTimeHelper
    {
        /// <summary>
        /// Fallback formats parsed with the invariant culture. 'T' is copied literally, and FFFFFFF
        /// accepts zero to seven fraction digits.
        /// </summary>
        static string[] mDatetimeFormats = {
                                               "THHmmss",
                                               "THHmm",
                                               "HH:mm:ss",
                                               "HH:mm",
                                               "HH:mm:ss.FFFFFFF",
                                               "yy-MM-dd",
                                               "yyyy-MM-dd",
                                               "yyyy-MM-dd HH:mm:ss.FFFFFFF",
                                               "yyyy-MM-dd HH:mm:ss",
                                               "yyyy-MM-dd HH:mm",
                                               "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
                                               "yyyy-MM-ddTHH:mm",
                                               "yyyy-MM-ddTHH:mm:ss",
                                               "yyyyMMddHHmmss",
                                               "yyyyMMddHHmm",
                                               "yyyyMMddTHHmmssFFFFFFF",
                                               "yyyyMMdd"
                                           };
        /// <summary>
        /// Null, empty, or text starting with "0000" gives DateTime.MinValue. An all-zero
        /// German-style date gives 0001-01-01, the same value.
        /// </summary>
        public static DateTime ParseExtended(string pDateTime)
        {
            if (string.IsNullOrEmpty(pDateTime) || pDateTime.StartsWith("0000"))
                return DateTime.MinValue;
            
            if (pDateTime == "00.00.0000 00:00:00")
                return DateTime.Parse("01.01.0001 00:00:00");

            try
            {
                // The current culture is tried first, so a text like "03.04.2020" depends on the
                // machine's settings.
                return DateTime.Parse(pDateTime);
            }
            catch
            {
                try
                {
                    return DateTime.ParseExact(pDateTime, mDatetimeFormats, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None);
                }
                catch 
                {
                    // A day of "00" such as "2020-05-00" becomes the first of the month,
                    // 2020-05-01.
                    if (pDateTime.Length >= 10 && pDateTime[4] == '-' && pDateTime[7] == '-' && pDateTime[8] == '0' && pDateTime[9] == '0')
                        return DateTime.ParseExact(pDateTime.Substring(0, 7), "yyyy-MM", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                    throw new NexException(Texte.ID_92, pDateTime);
                }
            }
        }

        /// <summary>
        ///  Gibt die verstrichene Sekunden seit dem 1.1.1970 00:00:00 aus
        /// </summary>
        /// <param name="pDatum">Zu berechnendent Datum</param>
        /// <returns>Sekunden seit dem 01.01.1970 00:00:00</returns>
        public static long SekundenSeit19700101(DateTime pDatum)
        {
            // A date of Unspecified kind is treated as local before converting to UTC. Fractions
            // of a second are truncated.
            var d1 = new DateTime(1970, 1, 1);
            var diff = pDatum.ToUniversalTime() - d1;
            var sekunden = (long)diff.TotalSeconds;
            return sekunden;
        }


        /// <summary>
        ///  Erstellt aus angegebenen Sekunden seit dem 1.1.1970 00:00:00 das passende Datum 
        /// </summary>
        /// <param name="pSekunden">Sekunden seit dem 01.01.1970 00:00:00</param>
        /// <returns>Datum zu dem angegeben Sekunden</returns>
        public static DateTime DatumDurchSekundenSeit19700101(long pSekunden)
        {
            // The result is not converted back to local time and has Unspecified kind. Example:
            // 86400 gives 1970-01-02 00:00.
            var datum = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            datum = datum.AddSeconds(pSekunden);
            return datum;
        }


        /// <summary>
        /// Ermittelt den ersten Tag des Monat anhand dem angegeben Datum und gibt diesen als neues Datum aus
        /// </summary>
        /// <param name="pDatum">Datum für die Ermittlung des ersten Tages des Monats</param>
        /// <returns>Erster Monatstag von pDatum</returns>
        public static DateTime GetFirstDayOfMonth(DateTime pDatum)
        {
            // Drops the time of day.
            return new DateTime(pDatum.Year, pDatum.Month, 1);
        }


        /// <summary>
        /// Ermitteln des Datums des letzten Monatstag anhand des angegebenen Datum 
        /// </summary>
        /// <param name="pDatum">Datum für welchem der letzte Tag des Monat ermittelt werden soll</param>
        /// <returns>DateTime des letzten Tag des Monats von pDatum</returns>
        public static DateTime GetTheLastDayOfMonth(DateTime pDatum)
        {
            var ersterTag = GetFirstDayOfMonth(pDatum);
            // Example: any day in February 2024 gives 2024-02-29.
            return ersterTag.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Week number under the current culture's rules, with the year the week belongs to.
        /// </summary>
        public static CalendarWeek GetCalendarWeek(DateTime date)
        {
            var ci = System.Globalization.CultureInfo.CurrentCulture;
            var cal = ci.Calendar;
            
            var week = cal.GetWeekOfYear(date, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);

            // Week 53 counts as week 1 when the date a week later falls in week 2. In this branch
            // the date stays shifted by seven days, so the year checks below use the shifted date.
            if (week > 52)
            {
                // "schummeln" damit für die Tage nach der Jahreswende die richtige Woche angezeigt wird
                date = date.AddDays(7);
                var test = cal.GetWeekOfYear(date, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
                if (test == 2)
                    week = 1;
            }

            var year = date.Year;
            
            // Sonderfall einer Teil Woche, wenn die letzte Woche des Vorjahrs bis ins neue Kalenderjahr hineinragt.
            if (week == 1 && date.Month == 12)
                year++;
            
            // Sonderfall einer Teil Woche, wenn die erste Woche des Kalenderjahrs bis ins vorhergehende Kalenderjahr zurückreicht.
            if (week >= 52 && date.Month == 1)
                year--;

            return new CalendarWeek(year, week);
        }


        /// <summary>
        /// Culture-independent week number computed from the Julian Day Number, with Monday as
        /// first weekday. Example: 2000-01-01 gives jd 2451545, d4 1093, d1 363 and week 52, booked
        /// to 1999.
        /// </summary>
        public static CalendarWeek GetGermanCalendarWeek(DateTime date)
        {
            var a = Math.Floor((14 - date.Month)/12.0);
            var y = date.Year + 4800 - a;
            var m = date.Month + 12*a - 3;
            var jd = date.Day + Math.Floor((153*m + 2)/5) + 365*y + Math.Floor(y/4) - Math.Floor(y/100) + Math.Floor(y/400) - 32045;

            var d4 = (jd + 31741 - (jd%7))%146097%36524%1461;
            var L = Math.Floor(d4/1460);
            var d1 = ((d4 - L)%365) + L;

            var week = (int) (Math.Floor(d1/7) + 1);

            var year = date.Year;
            // Sonderfall einer Teil Woche, wenn die letzte Woche des Vorjahrs bis ins neue Kalenderjahr hineinragt.
            if (week == 1 && date.Month == 12)
                year++;

            // Sonderfall einer Teil Woche, wenn die erste Woche des Kalenderjahrs bis ins vorhergehende Kalenderjahr zurückreicht.
            if (week >= 52 && date.Month == 1)
                year--;

            
            return new CalendarWeek(year, week);
        }

        /// <summary>
        /// Which occurrence of its weekday the date is in its month. Example: 2024-01-16 is the
        /// third Tuesday, so 3.
        /// </summary>
        public static int PositionTagInMonatErmitteln(DateTime pDatum)
        {
            var anzahl = 0;
            for (var date = GetFirstDayOfMonth(pDatum); date.Month == pDatum.Month; date = date.AddDays(1))
            {
                if (date.DayOfWeek == pDatum.DayOfWeek)
                    anzahl++;

                if (date.Day == pDatum.Day)
                    return anzahl;
            }

            return 0;
        }

        /// <summary>
        /// Example: January 2024 has 5 Tuesdays.
        /// </summary>
        public static int AnzahlTagInMonatErmitteln(DateTime pDatum, DayOfWeek pTag)
        {
            var anzahl = 0;
            for (var date = GetFirstDayOfMonth(pDatum); date.Month == pDatum.Month; date = date.AddDays(1))
            {
                if (date.DayOfWeek == pTag)
                    anzahl++;
            }

            return anzahl;
        }
    }

    /// <summary>
    /// Year is the year the week belongs to and can differ from the calendar year at the turn of
    /// the year.
    /// </summary>
    public class CalendarWeek
    {
        public int Year;
        public int Week;

        public CalendarWeek(int year, int week)
        {
            Year = year;
            Week = week;
        }
    }
}
