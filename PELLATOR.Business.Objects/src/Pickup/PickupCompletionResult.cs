/*
 * Reports the outcome of completing a pickup: the source transaction, the id of any resulting
 * transaction, a success flag and a message. Both constructors start with Success true and empty
 * strings, so failure must be set explicitly.
 */
using System;
using PELLATOR.Business.Objects.BusinessTransactions;

namespace PELLATOR.Business.Objects.Pickup
{
    [Serializable]
    public class PickupCompletionResult
    {
        public PickupCompletionResult()
        {
            this.SourceTransaction = null;
            this.ResultTransactionId = String.Empty;

            this.Success = true;
            this.Message = String.Empty;
        }

        /// <summary>
        /// Only the source transaction differs from the parameterless constructor. It is stored
        /// even if null.
        /// </summary>
        public PickupCompletionResult(cBusinessTransaction transaction)
        {
            this.SourceTransaction = transaction;
            this.ResultTransactionId = String.Empty;

            this.Success = true;
            this.Message = String.Empty;
        }

        public cBusinessTransaction SourceTransaction { get; set; }
        public String ResultTransactionId { get; set; }
        public bool Success { get; set; }
        public String Message { get; set; }
    }
}
