/*
 * Wraps a single Revit Transaction behind ITransaction, forwarding Start, Commit, RollBack,
 * Dispose and HasStarted, and carrying failure handling options across. Options are wrapped when
 * read. When passed back in, they must be FailureHandlingOptionsWrapper instances so the Revit
 * object can be unwrapped.
 */
extern alias RevitAPI;
using System;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class TransactionWrapper : ITransaction
    {
        private Transaction _transaction;

        public TransactionWrapper(Transaction transaction)
        {

            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }
            _transaction = transaction;
        }

        public void Start()
        {
            _transaction.Start();
        }

        public void RollBack()
        {
            _transaction.RollBack();
        }

        public void Commit()
        {
            _transaction.Commit();
        }

        public IFailureHandlingOptions GetFailureHandlingOptions()
        {
            return new FailureHandlingOptionsWrapper(_transaction.GetFailureHandlingOptions());
        }

        /// <summary>
        /// Any other IFailureHandlingOptions implementation throws InvalidCastException at this
        /// cast, and null fails when WrappedValue is read.
        /// </summary>
        public void SetFailureHandlingOptions(IFailureHandlingOptions fho)
        {
            _transaction.SetFailureHandlingOptions(((FailureHandlingOptionsWrapper)fho).WrappedValue);
        }

        public void Dispose()
        {
            _transaction.Dispose();
        }

        /// <summary>
        /// Applies the same unwrapping rule as SetFailureHandlingOptions to the options used for
        /// this commit.
        /// </summary>
        public void Commit(IFailureHandlingOptions failureOptions)
        {
            _transaction.Commit(((FailureHandlingOptionsWrapper)failureOptions).WrappedValue);
        }


        public bool HasStarted()
        {
            return _transaction.HasStarted();
        }
    }
}
