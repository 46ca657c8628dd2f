/*
 * Bundles an order header with its list of order positions and derives money totals from the
 * positions. Both constructors make sure the header and the position list are non-null by putting
 * empty defaults in place of null arguments. CalculatePositionsVatSum asks cValueAddedTax for the
 * included VAT per unit, using each position's unit price and VAT code and the header's VAT state.
 * It multiplies that by the quantity and rounds only the final sum through Round.
 * GetTotalPositionsSum returns the quantity-weighted sum without rounding.
 */
using System;
using System.Collections.Generic;

using PELLATOR.Business.Helpers.Tax;


namespace PELLATOR.Business.Objects.Orders
{
    /// <summary>
    ///     Repräsentiert Order
    /// </summary>
    [Serializable()]
    public class cOrder : IOrder
	{
        #region constructors

        public cOrder() : 
            this(new cOrderHeader(), new List<IOrderPosition>()){ }

        /// <summary>
        /// A null header or list is replaced by a new empty one. A non-null list is stored as the
        /// same reference, so later changes the caller makes to it show up in this order.
        /// </summary>
        public cOrder(IOrderHeader orderHeader, List<IOrderPosition> orderPositions )
        {
            if (orderHeader != null)
            {
                mOrderHeader = orderHeader;
            }
            else
            {
                mOrderHeader = new cOrderHeader();
            }

            if (orderPositions != null)
            {
                mOrderPostions = orderPositions;
            }
            else
            {
                
                mOrderPostions = new List<IOrderPosition>();                
            }

        }
	    #endregion    

      #region members

      private int mId;
      private IOrderHeader mOrderHeader;
      private List<IOrderPosition> mOrderPostions;

	    #endregion

       #region properties

      public virtual int PrpId
      {
         get { return mId;  }
         set { mId = value; }
      }
      
      public virtual IOrderHeader PrpOrderHeader {
         get { return mOrderHeader;  }
      }
      
      public virtual List<IOrderPosition> PrpOrderPositions {
         get { return mOrderPostions; }
      }


       #endregion

        #region methods

        /// <summary>
        /// Kalkuliert den MwSt-Anteil (inklusiv) der Artikelpositionen
        /// </summary>
        /// <param name="vatCodeValueList"></param>
        /// <returns>Summe der MwSt-Anteile der Artikelpositionen.</returns>
        public decimal CalculatePositionsVatSum(Dictionary<int, decimal> vatCodeValueList)
        {
            decimal totalVatValue = 0;

            cValueAddedTax taxCalculater = new cValueAddedTax(vatCodeValueList);
            
            foreach (IOrderPosition orderPosition in this.mOrderPostions)
            {
                decimal positionsUnitVatValue = taxCalculater.CalculateIncludedVatValue(
                    orderPosition.PrpUnitPrice,
                    orderPosition.PrpVATCode,
                    this.mOrderHeader.PrpPositionsVatState);

                // Quantity times the VAT per unit; for example, 3 units with 0.19 VAT each add
                // 0.57. This method rounds only the accumulated total, not each position.
                totalVatValue = totalVatValue + (orderPosition.PrpAmount * positionsUnitVatValue);
            }                       

            return this.Round(totalVatValue);
        }

        /// <summary>
        /// Kalkuliert den Gesamtwert der Artikelpositionen, wobei die Mengenanzahl berücksichtigt wird.
        /// </summary>
        /// <returns>Gesamtwert der Artikelpositionen.</returns>
        public decimal GetTotalPositionsSum(){
            decimal retVal = 0;
            foreach (IOrderPosition orderPosition in this.mOrderPostions)
            {
                // No rounding and no discount fields are applied; for example, 2 × 9.99 plus 1 ×
                // 5.00 gives 24.98.
                retVal = retVal + (orderPosition.PrpUnitPrice * orderPosition.PrpAmount);
            }
            return retVal;
        }



        /// <summary>
        /// Rundet der übergebene Wert auf 2 Nachkommestellen und rundet kaufmännisch.
        /// </summary>
        /// <param name="value">Decimal</param>
        /// <returns>Gerundeter Wert</returns>
        public decimal Round(decimal value)
        {
            // AwayFromZero rounds midpoints outward, so 2.345 becomes 2.35 and -2.345 becomes
            // -2.35. The default banker's rounding would give 2.34.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }


        #endregion

    }


}
