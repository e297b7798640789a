/*
 * Gives Revit instances an IInstance wrapper whose object is kept in the element field of
 * ElementWrapper; subclasses such as the import instance wrapper reach it through the typed
 * property below.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.Instance"/>
    public class InstanceWrapper : ElementWrapper, IInstance
    {
        /// <summary>
        /// Reads and writes the single base field, so no second copy of the object is kept.
        /// </summary>
        protected Autodesk.Revit.DB.Instance _instance
        {
            get
            {
                return _element as Autodesk.Revit.DB.Instance;
            }
            set
            {
                _element = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Instance"/>
        public InstanceWrapper(Autodesk.Revit.DB.Instance instance) : base(instance)
        {
        }

        ///<inheritdoc cref="Autodesk.Revit.DB.Instance"/>
        public Autodesk.Revit.DB.Instance WrappedValue => _instance;
    }
}
