/*
 * Adds the linked flag to the instance wrapper for Revit import instances, reusing the inherited
 * instance field rather than keeping its own.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.ImportInstance"/>
    public class ImportInstanceWrapper : InstanceWrapper, IImportInstance
    {
        /// <summary>
        /// Casts the shared instance field to ImportInstance; IsLinked throws if the wrapped object
        /// is some other kind of instance.
        /// </summary>
        protected Autodesk.Revit.DB.ImportInstance WrappedValue
        {
            get
            {
                return _instance as Autodesk.Revit.DB.ImportInstance;
            }
            set
            {
                _instance = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImportInstance"/>
        public ImportInstanceWrapper(Autodesk.Revit.DB.ImportInstance instance) : base(instance)
        {
        }
        
        /// <inheritdoc cref="Autodesk.Revit.DB.ImportInstance.IsLinked"/>
        public bool IsLinked => WrappedValue.IsLinked;
    }
}
