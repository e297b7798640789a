using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{    
    /// <summary>
    /// Holds host copy-paste options. The parameterless constructor starts from default options.
    /// </summary>
    public class CopyPasteOptionsWrapper : ICopyPasteOptions
    {
        private CopyPasteOptions _options;

        public CopyPasteOptionsWrapper(CopyPasteOptions options)
        {
            _options = options;
        }
        
        public CopyPasteOptionsWrapper()
        {
            _options = new CopyPasteOptions();
        }

        public CopyPasteOptions WrappedValue
        {
            get
            {
                return _options;
            }
        }

        /// <summary>
        /// Internal Handler for the Duplicate Types naming. Mostly serves to hold a client Handler instance and redirect the calls from Revit to the client.
        /// </summary>
        private class InternalHandler : Autodesk.Revit.DB.IDuplicateTypeNamesHandler
        {
            private RevitCommon.IDuplicateTypeNamesHandler _handler;

            public InternalHandler(RevitCommon.IDuplicateTypeNamesHandler handler)
            {
                _handler = handler;
            }

            public RevitCommon.IDuplicateTypeNamesHandler WrappedValue
            {
                get
                {
                    return _handler;
                }
            }

            public Autodesk.Revit.DB.DuplicateTypeAction OnDuplicateTypeNamesFound(Autodesk.Revit.DB.DuplicateTypeNamesHandlerArgs args)
            {
                return (Autodesk.Revit.DB.DuplicateTypeAction)_handler.OnDuplicateTypeNamesFound(new DuplicateTypeNamesHandlerArgsWrapper(args));
            }
        }

        /// <summary>
        /// Retrieves the handler object which will be used to handle type naming conflicts during the copy operation.
        /// </summary>
        public RevitCommon.IDuplicateTypeNamesHandler GetDuplicateTypeNamesHandler()
        {
            // Only a handler set through SetDuplicateTypeNamesHandler can be read back. The stored
            // handler is cast to InternalHandler, and any other handler type makes the cast throw.
            return ((InternalHandler)_options.GetDuplicateTypeNamesHandler()).WrappedValue;
        }

        /// <summary>
        /// Customizes the way the copy operation resolves type naming conflicts.
        /// </summary>
        public void SetDuplicateTypeNamesHandler(RevitCommon.IDuplicateTypeNamesHandler value)
        {
            // The client handler is wrapped so the host can call it with wrapped args.
            // GetDuplicateTypeNamesHandler unwraps it again.
            _options.SetDuplicateTypeNamesHandler(new InternalHandler(value));
        } 
    }
}
