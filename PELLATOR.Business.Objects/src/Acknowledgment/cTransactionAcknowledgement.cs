using PELLATOR.Business.Objects.BusinessTransactions;
using System;

namespace PELLATOR.Business.Objects.Acknowledgment
{
    /// <summary>
    /// Defines the type for an transaction acknowledgement.
    /// </summary>
    [Serializable]
    public class cTransactionAcknowledgement
    {
        /// <summary>
        /// The acknowledged object type.
        /// </summary>
        private eBusinessTransaction mAcknowledgedType;

        /// <summary>
        /// The id of the transaction this acknowledgment is created for.
        /// </summary>
        private string mExternalTransactionId;

        /// <summary>
        /// The cowis transaction that is related to the external transaction id.
        /// </summary>
        private int mCowisTransactionId;

        /// <summary>
        /// Optional information that is related to the avknowledgment.
        /// </summary>
        private string mInfo;

        /// <summary>
        /// Wether this acknowledgement represents a successful operation.
        /// </summary>
        private bool mSuccessful;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public cTransactionAcknowledgement()
        {
            // Defaults use empty strings rather than null so callers can read the text fields
            // without null checks.
            mAcknowledgedType = eBusinessTransaction.Unknown;
            mExternalTransactionId = string.Empty;
            mCowisTransactionId = 0;
            mSuccessful = false;
            mInfo = string.Empty;
        }

        /// <summary>
        /// Constructor with all members.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="externalID"></param>
        /// <param name="cowisTransactionId"></param>
        /// <param name="successful"></param>
        /// <param name="info"></param>
        public cTransactionAcknowledgement(eBusinessTransaction type,
                                           string externalID,
                                           int cowisTransactionId,
                                           bool successful,
                                           string info)
        {
            // This constructor assigns the arguments as given, so externalID and info may be null
            // here even though the default constructor never leaves them null.
            mAcknowledgedType = type;
            mExternalTransactionId = externalID;
            mCowisTransactionId = cowisTransactionId;
            mSuccessful = successful;
            mInfo = info;
        }

        /// <summary>
        /// Gets/Sets the acknowledged type.
        /// </summary>
        public eBusinessTransaction PrpAcknowledgedType
        {
            // The type is not derived from the transaction; it defaults to Unknown unless set.
            get => mAcknowledgedType;
            set => mAcknowledgedType = value;
        }

        public string PrpExternalTransactionId
        {
            get => mExternalTransactionId;
            set => mExternalTransactionId = value;
        }

        public int PrpCowisTransactionId
        {
            // Zero is the default and is left in place when no related transaction is known.
            get => mCowisTransactionId;
            set => mCowisTransactionId = value;
        }

        public bool PrpSuccessful
        {
            get => mSuccessful;
            set => mSuccessful = value;
        }

        public string PrpInfo
        {
            get => mInfo;
            set => mInfo = value;
        }
    }
}
