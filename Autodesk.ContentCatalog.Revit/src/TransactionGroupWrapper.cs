/*
 * Wraps a Revit TransactionGroup, so shared code can start, commit, roll back and dispose a group
 * through ITransactionGroup. The constructor refuses null, so every later call forwards without
 * checks.
 */
extern alias RevitAPI;
using System;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class TransactionGroupWrapper : ITransactionGroup
    {
        private TransactionGroup _transactionGroup;

        public TransactionGroupWrapper(TransactionGroup transactionGroup)
        {

            if (transactionGroup == null)
            {
                throw new ArgumentNullException("transactionGroup");
            }
            _transactionGroup = transactionGroup;
        }

        public void Start()
        {
            _transactionGroup.Start();
        }

        public void RollBack()
        {
            _transactionGroup.RollBack();
        }

        public void Commit()
        {
            _transactionGroup.Commit();
        }

        public void Dispose()
        {
            _transactionGroup.Dispose();
        }

        /// <summary>
        /// Revit expects Start before Commit or RollBack, and this lets callers check the group's
        /// state before choosing one.
        /// </summary>
        public bool HasStarted()
        {
            return _transactionGroup.HasStarted();
        }
    }
}
