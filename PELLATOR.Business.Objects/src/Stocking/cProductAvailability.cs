/*
 * Computes a product model's availability from stock, selection backlog, business backlog,
 * external stock and order backlog, and caches the result in mValue. Every setter of an input
 * reruns Calculate, so after any change PrpValue reflects the latest inputs. The + operator merges
 * two availabilities component by component and then recomputes the total.
 */
using System;

namespace PELLATOR.Business.Objects.Stocking
{
    [Serializable()]
    public class cProductAvailability : IProductAvailability
    {
        private int mArticleId;
        private int mModelId;
        private decimal mValue;
        private decimal mStock;
        private decimal mSelectionBacklog;
        private decimal mBusinessBacklog;
        private decimal mExternalStock;
        private decimal mOrderBacklog;

        public cProductAvailability()
        {
        }

        /// <summary>
        /// External stock and order backlog stay 0 here, so the value is stock minus selection
        /// backlog, minus business backlog as well when that is positive.
        /// </summary>
        public cProductAvailability(int articleId, int modelId, decimal stock, decimal selectionBacklog, decimal businessBacklog)
        {
            mArticleId = articleId;
            mModelId = modelId;
            mStock = stock;
            mSelectionBacklog = selectionBacklog;
            mBusinessBacklog = businessBacklog;
            Calculate();
        }

        public cProductAvailability(int articleId, int modelId, decimal stock, decimal selectionBacklog, decimal businessBacklog, decimal externalStock, decimal orderBacklog)
        {
            mArticleId = articleId;
            mModelId = modelId;
            mStock = stock;
            mSelectionBacklog = selectionBacklog;
            mBusinessBacklog = businessBacklog;
            mExternalStock = externalStock;
            mOrderBacklog = orderBacklog;
            Calculate();
        }

        /// <summary>
        /// The identifiers are not part of the formula, so changing them does not trigger a
        /// recalculation.
        /// </summary>
        public virtual int PrpArticleId
        {
            get { return mArticleId; }
            set { mArticleId = value; }
        }

        public virtual int PrpModelId
        {
            get { return mModelId; }
            set { mModelId = value; }
        }

        public decimal PrpSelectionBacklog
        {
            get { return mSelectionBacklog; }
            set
            {
                mSelectionBacklog = value;
                Calculate();
            }
        }

        public decimal PrpBusinessBacklog
        {
            get { return mBusinessBacklog; }
            set
            {
                mBusinessBacklog = value;
                Calculate();
            }
        }

        public decimal PrpExternalStock
        {
            get { return mExternalStock; }
            set
            {
                mExternalStock = value;
                Calculate();
            }
        }

        public decimal PrpOrderBacklog
        {
            get { return mOrderBacklog; }
            set
            {
                mOrderBacklog = value;
                Calculate();
            }
        }

        public virtual decimal PrpValue
        {
            get { return mValue; }
            set
            {
                mValue = value;
                Calculate();
            }
        }

        public virtual decimal PrpStock
        {
            get { return mStock; }
            set
            {
                mStock = value;
                Calculate();
            }
        }

        /// <summary>
        /// Shares its field with PrpSelectionBacklog; both setters recalculate.
        /// </summary>
        public virtual decimal PrpSelectionStock
        {
            get { return mSelectionBacklog; }
            set
            {
                mSelectionBacklog = value;
                Calculate();
            }
        }

        /// <summary>
        /// actually calculates availability
        /// </summary>
        /// <remarks>
        /// for use in forecast context as well as actual business context
        /// </remarks>
        public virtual decimal Calculate()
        {
            // Feeds the current fields into the virtual overload and stores its result, so
            // overriding the overload changes what every setter caches.
            mValue = Calculate(mStock, mSelectionBacklog, mBusinessBacklog, mExternalStock, mOrderBacklog);
            return mValue;
        }

        /// <summary>
        /// actually calculates availability
        /// </summary>
        /// <remarks>
        /// for use in forecast context as well as actual business context
        /// </remarks>
        public virtual decimal Calculate(decimal stock, decimal selectionBacklog, decimal businessBacklog, decimal externalStock, decimal orderAmount)
        {
            // Reads only its arguments and leaves mValue untouched, so it can evaluate figures
            // that are not stored in the object.
            decimal availability = 0;
            // Business backlog counts only when it is positive; zero or negative values are
            // ignored. Example: stock 10, selection 2, business 3, external 1, order 4 gives 10 -
            // 2 - 3 + 1 + 4 = 10, while business -3 gives 10 - 2 + 1 + 4 = 13.
            if (businessBacklog > 0)
            {
                availability = stock - selectionBacklog - businessBacklog + externalStock + orderAmount;
            }
            else
            {
                availability = stock - selectionBacklog + externalStock + orderAmount;
            }
            return availability;
        }

        public static cProductAvailability operator +(cProductAvailability availability1, cProductAvailability availability2)
        {
            // Article and model come from the first operand only.
            int articleId = availability1.PrpArticleId;
            int modelId = availability1.PrpModelId;
            decimal stock = availability1.PrpStock + availability2.PrpStock;
            decimal selectionBacklog = availability1.PrpSelectionBacklog + availability2.PrpSelectionBacklog;
            decimal businessBacklog = availability1.PrpBusinessBacklog + availability2.PrpBusinessBacklog;
            decimal externalStock = availability1.PrpExternalStock + availability2.PrpExternalStock;
            decimal orderBacklog = availability1.PrpOrderBacklog + availability2.PrpOrderBacklog;
            // Recomputing from the summed parts can differ from adding the two values. Example:
            // business backlogs of -2 and 5 sum to 3, so 3 is subtracted, whereas evaluated
            // separately only the 5 would be.
            return new cProductAvailability(articleId, modelId, stock, selectionBacklog, businessBacklog, externalStock, orderBacklog);
        }
    }
}
