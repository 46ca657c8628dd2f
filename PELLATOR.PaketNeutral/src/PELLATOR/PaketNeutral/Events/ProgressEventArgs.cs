/*
 * Event arguments that report progress as a current and a total decimal value, with an optional
 * image. All three are freely settable and start at zero or null.
 */
using System;
using System.Drawing;

namespace PELLATOR.PaketNeutral.Events
{
    public class ProgressEventArgs : EventArgs
    {
        private decimal mProgressNow;
        private decimal mProgressTotal;

        public decimal PrpProgressNow { get { return mProgressNow; } set { mProgressNow = value; } }

        public decimal PrpProgressTotal { get { return mProgressTotal; } set { mProgressTotal = value; } }

        public Image PrpImage { get; set; }
    }
}
