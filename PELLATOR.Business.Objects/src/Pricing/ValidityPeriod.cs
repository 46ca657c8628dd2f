/*
 * A Period whose From and Until are aliases for the base Start and End. TodayIsValid simply
 * forwards to the base TodayIsInPeriod.
 */
using System;
using System.Linq;

namespace PELLATOR.Business.Objects.Pricing
{
    [Serializable]
    public class ValidityPeriod : Period
    {
        public ValidityPeriod()
        { 
            
        }

        public ValidityPeriod(DateTime from, DateTime until)
            : base(from, until)
        { 
            
        }

        /// <summary>
        /// No storage of its own: reading and writing go straight to Period.Start. Until does the
        /// same with End.
        /// </summary>
        public DateTime From
        {
            get { return this.Start; }
            set { this.Start = value; }
        }

        public DateTime Until
        {
            get { return this.End; }
            set { this.End = value; }
        }

        public bool TodayIsValid()
        {
            return this.TodayIsInPeriod();
        }
    }
}
