/*
 * Holds the outcome of an operation on a business transaction. Both constructors start with
 * Success true and an empty message, so a failure has to be set explicitly.
 */
using System;

namespace PELLATOR.Business.Objects.BusinessTransactions
{
    [Serializable()]
    public class TransactionOperationResult
    {
        public TransactionOperationResult()
        {
            Transaction = null;
            Success = true;
            Message = String.Empty;
        }

        public TransactionOperationResult(cBusinessTransaction transaction)
        {
            Transaction = transaction;
            Success = true;
            Message = String.Empty;
        }

        public cBusinessTransaction Transaction { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
