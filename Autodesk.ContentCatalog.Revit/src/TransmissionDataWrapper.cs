/*
 * Adapts a Revit transmission data object to the catalog's ITransmissionData and
 * IStaticTransmissionData interfaces. Instance members read and write the wrapped object, while
 * DocumentIsNotTransmitted, IsDocumentTransmitted, ReadTransmissionData and WriteTransmissionData
 * call static API methods and never touch _td. Catalog ids and paths are unwrapped by casting them
 * to the concrete wrapper classes.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System.Collections.Generic;
using System.Linq;
using DB = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{

    public class TransmissionDataWrapper : ITransmissionData, IStaticTransmissionData
    {
        /// <summary>
        /// The wrapped API object, set once by the constructor and returned by WrappedData; it is
        /// not null-checked.
        /// </summary>
        private DB.TransmissionData _td;

        public TransmissionDataWrapper(DB.TransmissionData transmissionData) { _td = transmissionData; }

        public DB.TransmissionData WrappedData
            => _td;

        public bool IsTransmitted
        {
            get => _td.IsTransmitted;
            set => _td.IsTransmitted = value;
        }

        /// <summary>
        /// Builds a new list on each call, wrapping every API id in its own ElementIdWrapper.
        /// </summary>
        public ICollection<IElementId> GetAllExternalFileReferenceIds()
            => _td.GetAllExternalFileReferenceIds().Select(x => (IElementId) new ElementIdWrapper(x)).ToList();

        /// <summary>
        /// The id must be an ElementIdWrapper, or the cast throws InvalidCastException; the same
        /// holds for every cast to a wrapper type below.
        /// </summary>
        public IExternalFileReference GetDesiredReferenceData(IElementId id) 
            => new ExternalFileReferenceWrapper(_td.GetDesiredReferenceData(((ElementIdWrapper) id).WrappedValue));

        public IExternalFileReference GetLastSavedReferenceData(IElementId id) 
            => new ExternalFileReferenceWrapper(_td.GetLastSavedReferenceData(((ElementIdWrapper) id).WrappedValue));

        public string UserData
        {
            get => _td.UserData;
            set => _td.UserData = value;
        }

        public int Version => _td.Version;

        public bool DocumentIsNotTransmitted(IModelPath path)
            => DB.TransmissionData.DocumentIsNotTransmitted(((ModelPathWrapper) path).WrappedValue);

        public bool IsDocumentTransmitted(IModelPath path)
            => DB.TransmissionData.IsDocumentTransmitted(((ModelPathWrapper) path).WrappedValue);


        /// <summary>
        /// Reads the data stored at the path and wraps it in a new instance, so it can be called on
        /// any instance.
        /// </summary>
        public ITransmissionData ReadTransmissionData(IModelPath path)
            => new TransmissionDataWrapper(DB.TransmissionData.ReadTransmissionData(((ModelPathWrapper) path).WrappedValue));

        /// <summary>
        /// The enum cast keeps the underlying number, so each catalog PathType value must equal the
        /// matching API value.
        /// </summary>
        public void SetDesiredReferenceData(IElementId id, IModelPath path, PathType pathType, bool shouldLoad) 
            => _td.SetDesiredReferenceData(((ElementIdWrapper) id).WrappedValue, ((ModelPathWrapper) path).WrappedValue, (Autodesk.Revit.DB.PathType)pathType, shouldLoad);
        
        /// <summary>
        /// The data argument must be a TransmissionDataWrapper; its wrapped object is what gets
        /// written.
        /// </summary>
        public void WriteTransmissionData(IModelPath path, ITransmissionData data)
            => DB.TransmissionData.WriteTransmissionData(((ModelPathWrapper) path).WrappedValue, ((TransmissionDataWrapper) data).WrappedData);

    }
}
