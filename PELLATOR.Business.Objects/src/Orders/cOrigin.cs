namespace PELLATOR.Business.Objects.Orders
{
    /// <summary>
    /// Kommt vermutlich unter die Komponente der Order, nicht unter die des Einkaufs-
    /// vorganges
    /// </summary>
    [System.Serializable()]
    public class cOrigin : IOrigin
    {
        private eOrigin mOrigin;
        /// <summary>
        /// Defaults to Unknown with an empty identification.
        /// </summary>
        public cOrigin() : this(eOrigin.Unknown, string.Empty) { }

        public cOrigin(eOrigin origin, string identification)
        {
            mOrigin = origin;
            mIdentification = identification;
        }

        public virtual eOrigin PrpOrigin {
            get => mOrigin;
            set => mOrigin = value;
        }

        public virtual string PrpIdentification {
            get => mIdentification;
            set => mIdentification = value;
        }

        private string mIdentification;
    }
}
