using System;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Provides a wrapper class for Autodesk.Revit.DB.SpatialElementBoundaryOptions
    /// </summary>
    public class SpatialElementBoundaryOptionsWrapper : ISpatialElementBoundaryOptions, IDisposable
    {
        /// <summary>
        /// Supporting property to allow accessing the underlying eleemnt type in the Autodesk.ContentCatalog.Revit namespace
        ///  without having to type cast each time. Revit API version.
        /// </summary>
        protected Autodesk.Revit.DB.SpatialElementBoundaryOptions _spatialElementBoundaryOptions;
        /// <summary>
        /// Initializes a new SpatialElementBoundaryOptionsWrapper.
        /// </summary>
        public SpatialElementBoundaryOptionsWrapper(Autodesk.Revit.DB.SpatialElementBoundaryOptions spatialElementBoundaryOptions)
        {
            // The wrapper takes ownership in practice: disposing it disposes this shared Revit
            // options object.
            _spatialElementBoundaryOptions = spatialElementBoundaryOptions;
        }

        /// <summary>
        /// Access to Revit property IsValidObject.
        /// </summary>
        public bool IsValidObject
        {
            get { return _spatialElementBoundaryOptions.IsValidObject; }
        }

        /// <summary>
        /// Access to Revit property SpatialElementBoundaryLocation.
        /// </summary>
        public RevitCommon.Enums.SpatialElementBoundaryLocation SpatialElementBoundaryLocation
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.SpatialElementBoundaryLocation)_spatialElementBoundaryOptions.SpatialElementBoundaryLocation; }
            // The common enum value passes straight to the Revit property, so the two enums must
            // stay compatible.
            set { _spatialElementBoundaryOptions.SpatialElementBoundaryLocation = (Autodesk.Revit.DB.SpatialElementBoundaryLocation)value; }
        }

        /// <summary>
        /// Access to Revit property StoreFreeBoundaryFaces.
        /// </summary>
        public bool StoreFreeBoundaryFaces
        {
            get { return _spatialElementBoundaryOptions.StoreFreeBoundaryFaces; }
            set { _spatialElementBoundaryOptions.StoreFreeBoundaryFaces = value; }
        }

        /// <summary>
        /// Access to Revit method Dispose.
        /// </summary>
        public void Dispose()
        {
            // After Dispose the Revit object is released, so IsValidObject and all other members
            // must not be used; there is no guard against a second Dispose here.
            _spatialElementBoundaryOptions.Dispose();
        }

        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.SpatialElementBoundaryOptions WrappedValue
        {
            get { return _spatialElementBoundaryOptions; }
        }
    }
}
