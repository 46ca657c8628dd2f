/*
 * Describes one extra cost line of an order as a description and an amount, and cOrderHeader keeps
 * a list of these in PrpAddtionalCosts. There is no parameterless constructor, so both values must
 * be supplied on creation; they can be changed later through the setters.
 */
using System;

namespace PELLATOR.Business.Objects.Orders
{
    [Serializable()]
    public class cAdditionalOrderCosts : IAdditionalOrderCosts
    {
        #region constructors

        public cAdditionalOrderCosts(string description, decimal value)
        {
            mDescription = description;
            mValue = value;
        }

        #endregion

        #region members

        private string mDescription;
        private decimal mValue;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public virtual string PrpDescription
        {
            get => mDescription;
            set => mDescription = value;
        }

        /// <summary>
        /// Gets or sets Value, the cost
        /// </summary>
        public virtual decimal PrpValue
        {
            get => mValue;
            set => mValue = value;
        }

        #endregion

        


    }

}
