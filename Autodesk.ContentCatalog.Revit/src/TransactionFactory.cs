/*
 * Hands transaction creation to a new RevitFactory on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class TransactionFactory : ITransactionFactory
    {
        /// <summary>
        /// An argument typed DocumentWrapper picks this more specific overload and draws the
        /// obsolete warning; one typed IDocument picks the next overload.
        /// </summary>
        [System.Obsolete("Use RevitFactory.NewTransaction")]
        public ITransaction Create(DocumentWrapper document, string name)
        {
            return new RevitFactory().NewTransaction(document, name);
        }
        public ITransaction Create(IDocument document, string name)
        {
            return new RevitFactory().NewTransaction(document, name);
        }
    }
}
