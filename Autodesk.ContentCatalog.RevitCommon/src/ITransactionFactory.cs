using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// TransactionFactory wrapper interface
    /// </summary>
    public interface ITransactionFactory
    {
        #region Methods
        /// <summary>
        /// Creates a transaction with the specified name for the document.
        /// </summary>
        /// <param name="document">The document</param>
        /// <param name="name">The name</param>
        [Obsolete("Use IRevitFactory.NewTransaction", false)]
        ITransaction Create(IDocument document, string name);
        #endregion

    }
}
