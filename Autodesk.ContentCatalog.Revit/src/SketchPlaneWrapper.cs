using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Provides a wrapper class for Autodesk.Revit.DB.SketchPlane
    /// </summary>
    public class SketchPlaneWrapper : ElementWrapper, ISketchPlane, IStaticSketchPlane
    {
        /// <summary>
        /// Initializes a new SketchPlaneWrapper.
        /// </summary>
        public SketchPlaneWrapper(Autodesk.Revit.DB.SketchPlane sketchPlane) : base(sketchPlane)
        {
        }

        /// <summary>
        /// Supporting property to allow accessing the underlying eleemnt type in the Autodesk.ContentCatalog.Revit namespace
        ///  without having to type cast each time. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.SketchPlane _sketchPlane
        {
            // The typed view is an "as" cast of the base element, so it is null if the base holds
            // a non-SketchPlane element.
            get { return _element as Autodesk.Revit.DB.SketchPlane; }
            // Setting this replaces the base _element, so the base wrapper and this view always
            // refer to the same object.
            set { _element = value; }
        }

        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.SketchPlane WrappedValue
        {
            get { return _sketchPlane; }
        }

        /// <summary>
        /// Access to Revit property IsSuitableForModelElements.
        /// </summary>
        public bool IsSuitableForModelElements
        {
            get { return _sketchPlane.IsSuitableForModelElements; }
        }

        /// <summary>
        /// Access to Revit method GetPlane.
        /// </summary>
        public IPlane GetPlane()
        {
            return new PlaneWrapper(_sketchPlane.GetPlane());
        }

        /// <summary>
        /// Access to Revit method GetPlaneReference.
        /// </summary>
        public IReference GetPlaneReference()
        {
            return new ReferenceWrapper(_sketchPlane.GetPlaneReference());
        }

        /// <summary>
        /// Provides static behavior for Revit Create method.
        /// </summary>
        public ISketchPlane Create(IDocument document, IElementId datumId)
        {
            // Create acts like a static factory through an instance (IStaticSketchPlane), so any
            // instance, even a placeholder, can call it; the new plane belongs to the given
            // document.
            return new SketchPlaneWrapper(Autodesk.Revit.DB.SketchPlane.Create((document as DocumentWrapper).WrappedValue, (datumId as ElementIdWrapper).WrappedValue));
        }

        /// <summary>
        /// Provides static behavior for Revit Create method.
        /// </summary>
        public ISketchPlane Create(IDocument document, IPlane plane)
        {
            // The document and plane must be this namespace's wrappers; other implementations fail
            // at the "as" cast with a null dereference.
            return new SketchPlaneWrapper(Autodesk.Revit.DB.SketchPlane.Create((document as DocumentWrapper).WrappedValue, (plane as PlaneWrapper).WrappedValue));
        }

        /// <summary>
        /// Provides static behavior for Revit Create method.
        /// </summary>
        public ISketchPlane Create(IDocument document, IReference planarFaceReference)
        {
            // The reference has to point to a planar face for Revit to accept it; the wrapper
            // passes it on unchecked.
            return new SketchPlaneWrapper(Autodesk.Revit.DB.SketchPlane.Create((document as DocumentWrapper).WrappedValue, (planarFaceReference as ReferenceWrapper).WrappedValue));
        }
    }
}
