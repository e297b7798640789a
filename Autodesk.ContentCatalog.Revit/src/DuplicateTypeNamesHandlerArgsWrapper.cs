/*
 * Wraps Revit's DuplicateTypeNamesHandlerArgs. Each call to GetTypeIds builds a new list of
 * ElementIdWrapper, and each read of Document builds a new DocumentWrapper.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using System.Collections.Generic;
    using System.Linq;

    using Autodesk.ContentCatalog.RevitCommon;

    using Revit = Autodesk.Revit.DB;

    public class DuplicateTypeNamesHandlerArgsWrapper : IDuplicateTypeNamesHandlerArgs
    {
        private Revit.DuplicateTypeNamesHandlerArgs _args;

        public DuplicateTypeNamesHandlerArgsWrapper(Revit.DuplicateTypeNamesHandlerArgs e)
        {
            this._args = e;
        }

        public Revit.DuplicateTypeNamesHandlerArgs WrappedValue => this._args;

        public ICollection<IElementId> GetTypeIds()
        {
            // Each type id is wrapped into a fresh list every time this is called.
            return this._args.GetTypeIds().Select(x => new ElementIdWrapper(x)).ToList<IElementId>();
        }

        public IDocument Document => new DocumentWrapper(_args.Document);
    }
}
