/*
 * Adapts a Revit property set element to the IPropertySetElement interface, so callers can
 * duplicate it and read or write its structural and thermal assets. The Revit element lives in the
 * base class's _element field and is reached through the typed _propertySetElement property.
 * Interface arguments are cast back to their concrete wrapper classes to get at the Revit objects,
 * and each result comes back in a fresh wrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class PropertySetElementWrapper : ElementWrapper, IPropertySetElement
    {
        /// <summary>
        /// Typed view of the base _element; the as cast yields null if _element holds some other
        /// element type.
        /// </summary>
        protected Autodesk.Revit.DB.PropertySetElement _propertySetElement
        {
            get { return _element as Autodesk.Revit.DB.PropertySetElement; }
            set { _element = value; }
        }

        public PropertySetElementWrapper (Autodesk.Revit.DB.PropertySetElement propertySetElement) : base()
        {
            _propertySetElement = propertySetElement;
        }

        public Autodesk.Revit.DB.PropertySetElement WrappedValue
        {
            get { return _propertySetElement; }
        }

        public IPropertySetElement Duplicate(IDocument doc, string name)
        {
            return new PropertySetElementWrapper(_propertySetElement.Duplicate(((DocumentWrapper)doc).WrappedValue, name));
        }

        public IStructuralAsset GetStructuralAsset ()
        {
            return new StructuralAssetWrapper (_propertySetElement.GetStructuralAsset ());
        }
        public IThermalAsset GetThermalAsset ()
        {
            return new ThermalAssetWrapper (_propertySetElement.GetThermalAsset ());
        }
        public void SetStructuralAsset (IStructuralAsset structuralAsset)
        {
            _propertySetElement.SetStructuralAsset(((StructuralAssetWrapper)structuralAsset).WrappedValue);
        }
        public void SetThermalAsset(IThermalAsset thermalAsset)
        {
            _propertySetElement.SetThermalAsset(((ThermalAssetWrapper)thermalAsset).WrappedValue);
        }
    }
}
