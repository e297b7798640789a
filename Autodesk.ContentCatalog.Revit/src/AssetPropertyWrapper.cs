/*
 * Gives the Revit visual AssetProperty tree a wrapper type that implements IAssetProperty, so
 * callers can walk asset properties without touching the Revit type directly. Wrappers for
 * connected properties are made by the static Wrap helper, which picks a subclass from the runtime
 * type of the Revit object. As a result, GetConnectedProperty and GetAllConnectedProperties return
 * wrappers that match each child's real kind. The base constructor is protected, so outside code
 * gets wrappers from these navigation members or from the subclasses' own constructors.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps the AssetProperty class
    /// </summary>
    public class AssetPropertyWrapper : IAssetProperty
    {
        /// <summary>
        /// Constructor for the AssetPropertyWrapper class
        /// </summary>
        /// <param name="assetProperty">The Autodesk.Revit.DB.Visual.AssetProperty to wrap</param>
        protected AssetPropertyWrapper(AssetProperty assetProperty)
        {
            _assetProperty = assetProperty;
        }
        protected AssetProperty _assetProperty;
        /// <summary>
        /// Subclasses such as AssetWrapper hide this with `new` and a narrower return type. A
        /// caller holding the subclass reference gets the specific Revit type, while a caller
        /// holding this base type still gets the plain AssetProperty.
        /// </summary>
        public AssetProperty WrappedValue { get { return _assetProperty; } }
        /// <summary>
        /// Gets the list from the AssetProperty, could be used to obtain all of the properties.
        /// </summary>
        public IList<IAssetProperty> GetAllConnectedProperties()
        {
            // Each connected property goes through Wrap, so the list holds type-specific wrappers.
            // A fresh list is built on every call, and adding to or removing from it does not
            // change the Revit asset.
            return _assetProperty.GetAllConnectedProperties().Select(Wrap).ToList();
        }

        /// <summary>
        /// Gets the connected property at the given index.
        /// </summary>
        /// <param name="index">The index of the connected property</param>
        public IAssetProperty GetConnectedProperty(int index)
        {
            // The index goes to Revit unchanged, and the result is routed through Wrap, so the
            // caller receives the subclass matching the child's runtime type.
            return Wrap(_assetProperty.GetConnectedProperty(index));
        }

        /// <summary>
        ///   Gets the name.
        /// </summary>
        /// <value>
        ///   The name.
        /// </value>
        public string Name
        {
            get
            {
                return _assetProperty.Name;
            }
        }

        /// <summary>
        /// Gets the number of connected properties.
        /// </summary>
        public int NumberOfConnectedProperties
        {
            get
            {
                return _assetProperty.NumberOfConnectedProperties;
            }
        }

        // Helper method
        protected static IAssetProperty Wrap(AssetProperty assetProperty)
        {
            // Tests run top to bottom and the first match wins. AssetWrapper passes an Asset to
            // its AssetPropertiesWrapper base, so an Asset also counts as an AssetProperties; it
            // must be tested first to get the Asset wrapper. Moving a test above another one it
            // could overlap with would change which wrapper a value gets.
            if (assetProperty is Asset)
            {
                return new AssetWrapper(assetProperty as Asset);
            }
            if (assetProperty is AssetProperties)
            {
                return new AssetPropertiesWrapper(assetProperty as AssetProperties);
            }

            if (assetProperty is AssetPropertyBoolean)
            {
                return new AssetPropertyBooleanWrapper(assetProperty as AssetPropertyBoolean);
            }
            if (assetProperty is AssetPropertyDistance)
            {
                return new AssetPropertyDistanceWrapper(assetProperty as AssetPropertyDistance);
            }
            if (assetProperty is AssetPropertyDoubleArray2d)
            {
                return new AssetPropertyDoubleArray2dWrapper(assetProperty as AssetPropertyDoubleArray2d);
            }
            if (assetProperty is AssetPropertyDoubleArray3d)
            {
                return new AssetPropertyDoubleArray3dWrapper(assetProperty as AssetPropertyDoubleArray3d);
            }
            if (assetProperty is AssetPropertyDoubleArray4d)
            {
                return new AssetPropertyDoubleArray4dWrapper(assetProperty as AssetPropertyDoubleArray4d);
            }
            if (assetProperty is AssetPropertyDoubleMatrix44)
            {
                return new AssetPropertyDoubleMatrix44Wrapper(assetProperty as AssetPropertyDoubleMatrix44);
            }
            // Keep the array and matrix double checks above this one, as with FloatArray before
            // Float and Int64 before Integer. Under first-match order, a type that passed several
            // tests would get whichever wrapper comes first.
            if (assetProperty is AssetPropertyDouble)
            {
                return new AssetPropertyDoubleWrapper(assetProperty as AssetPropertyDouble);
            }
            if (assetProperty is AssetPropertyEnum)
            {
                return new AssetPropertyEnumWrapper(assetProperty as AssetPropertyEnum);
            }
            if (assetProperty is AssetPropertyFloatArray)
            {
                return new AssetPropertyFloatArrayWrapper(assetProperty as AssetPropertyFloatArray);
            }
            if (assetProperty is AssetPropertyFloat)
            {
                return new AssetPropertyFloatWrapper(assetProperty as AssetPropertyFloat);
            }
            if (assetProperty is AssetPropertyInt64)
            {
                return new AssetPropertyInt64Wrapper(assetProperty as AssetPropertyInt64);
            }
            if (assetProperty is AssetPropertyInteger)
            {
                return new AssetPropertyIntegerWrapper(assetProperty as AssetPropertyInteger);
            }
            if (assetProperty is AssetPropertyList)
            {
                return new AssetPropertyListWrapper(assetProperty as AssetPropertyList);
            }
            if (assetProperty is AssetPropertyReference)
            {
                return new AssetPropertyReferenceWrapper(assetProperty as AssetPropertyReference);
            }
            if (assetProperty is AssetPropertyString)
            {
                return new AssetPropertyStringWrapper(assetProperty as AssetPropertyString);
            }
            if (assetProperty is AssetPropertyTime)
            {
                return new AssetPropertyTimeWrapper(assetProperty as AssetPropertyTime);
            }
            if (assetProperty is AssetPropertyUInt64)
            {
                return new AssetPropertyUInt64Wrapper(assetProperty as AssetPropertyUInt64);
            }
            // Reached for any type not listed above and for a null argument, because `is` is false
            // for null. A null input therefore yields a base wrapper holding null.
            return new AssetPropertyWrapper(assetProperty);
        }
    }
}
