/*
 * A date range whose default spans a fixed minimum and maximum; TodayIsInPeriod checks the local
 * current date against it.
 */
using System;

namespace PELLATOR.Business.Objects
{
    [Serializable()]
    public class Period
    {
        private readonly DateTime MIN_COWIS_DATE = new DateTime(1899, 12, 31);
        private readonly DateTime MAX_COWIS_DATE = new DateTime(2154, 12, 31);

        public Period()
        {
            Start = MIN_COWIS_DATE;
            End = MAX_COWIS_DATE;
        }

        public Period(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start
        {
            get;
            set;
        }

        public DateTime End
        {
            get;
            set;
        }

        public bool TodayIsInPeriod()
        {
            DateTime loToday = DateTime.Today;

            // Compares dates only, with both ends inclusive. A Start at any time today counts as
            // started, and a Start later than End always yields false.
            if (loToday >= Start.Date)
                if (loToday <= End.Date)
                    return true;

            return false;
        }
    }
}
