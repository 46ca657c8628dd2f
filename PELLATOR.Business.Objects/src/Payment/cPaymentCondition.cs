/*
 * Stores payment terms: two pairs of cash-discount days and percentages, a net-days count and a
 * valuta-days count. The class performs no calculation and no validation, so it cannot enforce
 * ordering between the two discount periods or a range for the percentages. The parameterless
 * constructor leaves every value at zero.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPaymentCondition : IPaymentCondtion
    {
        public cPaymentCondition()
        { 

        }

        /// <summary>
        /// Arguments are stored in the order days1, percent1, days2, percent2, net days, valuta
        /// days. For example, (10, 2m, 20, 1m, 30, 0) yields PrpCashDiscountDays1 = 10,
        /// PrpCashDiscountPercent1 = 2, PrpCashDiscountDays2 = 20, PrpCashDiscountPercent2 = 1,
        /// PrpCashNetDays = 30 and PrpValutaDays = 0.
        /// </summary>
        public cPaymentCondition(int cashDiscountDays1, decimal cashDiscountDaysPercent1, int cashDiscountDays2,
            decimal cashDiscountDaysPercent2, int cashNetDays, int valutaDays)
        {
            this.mCashDiscountDays1 = cashDiscountDays1;
            this.mCashDiscountDaysPercent1 = cashDiscountDaysPercent1;
            this.mCashDiscountDays2 = cashDiscountDays2;
            this.mCashDiscountDaysPercent2 = cashDiscountDaysPercent2;
            this.mCashNetDays = cashNetDays;
            this.mValutaDays = valutaDays;

        }

        private int mCashDiscountDays1;
        public virtual int PrpCashDiscountDays1
        {
            get { return mCashDiscountDays1; }
            set { mCashDiscountDays1 = value; }
        }

        private int mCashDiscountDays2;
        public virtual int PrpCashDiscountDays2
        {
            get { return mCashDiscountDays2; }
            set { mCashDiscountDays2 = value; }
        }

        private decimal mCashDiscountDaysPercent1;
        /// <summary>
        /// The backing field is named mCashDiscountDaysPercent1 while the property omits "Days".
        /// Both refer to the same value, which is stored as given.
        /// </summary>
        public virtual decimal PrpCashDiscountPercent1
        {
            get { return mCashDiscountDaysPercent1; }
            set { mCashDiscountDaysPercent1 = value; }
        }

        private decimal mCashDiscountDaysPercent2;
        public virtual decimal PrpCashDiscountPercent2
        {
            get { return mCashDiscountDaysPercent2; }
            set { mCashDiscountDaysPercent2 = value; }
        }

        /// <summary>
        /// Stored independently of the discount-day values. Nothing ensures the net days exceed
        /// them.
        /// </summary>
        private int mCashNetDays;
        public virtual int PrpCashNetDays
        {
            get { return mCashNetDays; }
            set { mCashNetDays = value; }
        }

        private int mValutaDays;
        public virtual int PrpValutaDays
        {
            get { return mValutaDays; }
            set { mValutaDays = value; }
        }
    }
}
