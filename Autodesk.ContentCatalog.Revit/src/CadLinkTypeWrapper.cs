using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps the CADLinkType class.
    /// </summary>
    public class CadLinkTypeWrapper : ElementTypeWrapper, ICADLinkType
    {
        /// <summary>
        /// Constructor for the CADLinkTypeWrapper class
        /// </summary>
        /// <param name="elementType">The Autodesk.Revit.DB.CADLinkType to wrap</param>
        public CadLinkTypeWrapper(object elementType)
          : base(elementType)
        {
        }

        protected new CADLinkType WrappedValue
        {
            // The 'as' cast yields null when the wrapped type is not a CADLinkType.
            get { return _elementType as CADLinkType; }
            set { _elementType = value; }
        }
    }
}
