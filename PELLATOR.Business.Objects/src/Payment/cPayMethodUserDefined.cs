/*
 * A pay method whose type is always UserDefined, with an id, shortcut, description and guarantee
 * flag that the caller supplies. Only the type property is virtual, and it has no setter, so an
 * instance reports UserDefined whatever the other values are.
 */
namespace PELLATOR.Business.Objects.Payment
{
    /// <summary>
    /// Zahlungsmittel für Rechnungen z.Bsp. Barzahlung, Nachnahme
    /// </summary>
    [System.Serializable()]
    public class cPayMethodUserDefined : IPayMethod
    {
        #region constructors

        /// <summary>
        /// All fields stay at their defaults: id 0, strings null, and not guaranteed.
        /// </summary>
        public cPayMethodUserDefined() { }

        #endregion

        #region members

        private int mId;
        private string mShortCut;
        private string mDescription;
        private bool mIsGuaranteed;

        #endregion

        #region properties

        #region IPayMethod Members

        public int PrpId {
            get => mId;
            set => mId = value;
        }

        /// <summary>
        /// Retrieves PayMethodType (From Interface) 
        /// Readonly for this class. 
        /// </summary>
        public virtual ePayMethod PrpPayMethodType => ePayMethod.UserDefined;

        public string PrpShortCut {
            get => mShortCut;
            set => mShortCut = value;
        }

        public string PrpDescription {
            get => mDescription;
            set => mDescription = value;
        }

        public bool PrpIsGuaranteed {
            get => mIsGuaranteed;
            set => mIsGuaranteed = value;
        }

        #endregion
        #endregion
    }
}
