using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// TransactionGroup wrapper interface
    /// </summary>
    public interface ITransactionGroup : IDisposable
    {
        #region Methods
        /// <summary>
        /// Starts this instance.
        /// </summary>
        void Start();

        /// <summary>
        /// Commits this instance.
        /// </summary>
        void Commit();

        /// <summary>
        /// Rollback this instance.
        /// </summary>
        void RollBack();

        /// <summary>
        /// Determines whether this instance has started.
        /// </summary>
        /// <returns>True if it has started</returns>
        bool HasStarted();

        #endregion

    }
}
