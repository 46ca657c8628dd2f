/*
 * Wraps a business transaction that is a pickup or a reservation, together with its state and
 * three dates. Assigning Transaction derives Type from the delivery type's shortcut. The static
 * helpers map a PickupType to its long name and test a free-text flag against both the long names
 * and the shortcuts.
 */
using System;
using PELLATOR.Business.Objects.BusinessTransactions;

namespace PELLATOR.Business.Objects.Pickup
{
    [Serializable]
    public class PickupTransaction
    {
        public enum PickupType
        {
            None = 0,
            Pickup = 1,
            Reservation = 2
        }

        /// <summary>
        /// Unknown is the only negative value. The constructor starts at None, not Unknown.
        /// </summary>
        public enum PickupState
        {
            Unknown = -1,
            None = 0,
            Open = 1,
            InProgress = 2,
            Ready = 3,
            Completed = 4,
            Cancelled = 5
        }

        /// <summary>
        /// The short codes are matched case-sensitively in the Transaction setter but
        /// case-insensitively in IsPickupOrReservation.
        /// </summary>
        public const string PICKUP_SHORT = "AG";
        public const string RESERVATION_SHORT = "RG";
        public const string PICKUP = "Abholung";
        public const string RESERVATION = "Reservierung";

        #region members

        private cBusinessTransaction mTransaction;

        #endregion

        #region c'tors
        /// <summary>
        /// Type and State start at None, and all three dates start at the same fixed initial date
        /// rather than DateTime.MinValue.
        /// </summary>
        public PickupTransaction()
        {
            this.Type = PickupType.None;
            this.State = PickupState.None;
            this.mTransaction = null;
            this.PickupDate = new DateTime(1899, 12, 31);
            this.DesiredPickupDate = new DateTime(1899, 12, 31);
            this.ValidUntilDate = new DateTime(1899, 12, 31);
        }
        #endregion

        public PickupType Type { get; set; }
        public  PickupState State { get; set; }
        public cBusinessTransaction Transaction
        {
            get { return mTransaction; }
            set 
            {
                // Assigning null is ignored and keeps the previous transaction and Type.
                if (value != null)
                {
                    this.mTransaction = value;

                    // A missing delivery type, or a shortcut other than the two codes, leaves Type
                    // unchanged. For example, Type stays None on a fresh object.
                    if (mTransaction.PrpDeliveryType != null)
                    {
                        if (mTransaction.PrpDeliveryType.PrpShortcut == PICKUP_SHORT)
                        {
                            this.Type = PickupType.Pickup;
                        }
                        else if (mTransaction.PrpDeliveryType.PrpShortcut == RESERVATION_SHORT)
                        {
                            this.Type = PickupType.Reservation;
                        }
                    }
                } 
            }
        }

        public DateTime PickupDate { get; set; }
        public DateTime DesiredPickupDate { get; set; }
        public DateTime ValidUntilDate { get; set; }

        /// <summary>
        /// Returns the long name for Pickup or Reservation, and an empty string for None or any
        /// other value.
        /// </summary>
        public static String GetDeliveryType(PickupType type)
        {
            if (type == PickupType.Pickup)
                return PICKUP;

            else if (type == PickupType.Reservation)
                return RESERVATION;

            return String.Empty;
        }

        /// <summary>
        /// Null or empty input gives false. Otherwise the flag is lowercased and compared with all
        /// four constants, so "abholung", "RG" and "Reservierung" all return true.
        /// </summary>
        public static bool IsPickupOrReservation(string typeFlag)
        { 
            bool isPickup = false;
            if (!String.IsNullOrEmpty(typeFlag))
            {
                typeFlag = typeFlag.ToLower();
                if (typeFlag == PICKUP.ToLower())
                    isPickup = true;

                else if (typeFlag == RESERVATION.ToLower())
                    isPickup = true;

                else if (typeFlag == PICKUP_SHORT.ToLower())
                    isPickup = true;

                else if (typeFlag == RESERVATION_SHORT.ToLower())
                    isPickup = true;
            }

            return isPickup;
        }
    }
}
