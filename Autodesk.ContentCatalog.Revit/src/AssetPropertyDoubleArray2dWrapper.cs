/*
 * Four wrappers adapt Revit's multi-value double properties (2d, 3d and 4d arrays and 4x4
 * matrices) to the catalog interfaces, each storing its Revit property in the base wrapper and
 * casting it back with as. Every Value getter returns an IDoubleArray. The 2d and matrix forms
 * wrap the DoubleArray the Revit property hands out, while the 3d and 4d forms build a fresh
 * DoubleArray from GetValueAsDoubles. The XYZ and color overloads accept only this layer's
 * XYZWrapper and ColorWrapper, unwrapping them before calling Revit.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyDoubleArray2dWrapper : AssetPropertyWrapper,IAssetPropertyDoubleArray2d
    {
        protected AssetPropertyDoubleArray2d _assetPropertyDoubleArray2d { get { return _assetProperty as AssetPropertyDoubleArray2d; } set { _assetProperty = value; } }
        public AssetPropertyDoubleArray2dWrapper(AssetPropertyDoubleArray2d assetPropertyDouble) 
            : base(assetPropertyDouble)
        {

        }

        public AssetPropertyDoubleArray2d WrappedValue
        {
            get
            {
                return _assetPropertyDoubleArray2d;
            }
        }

        /// <summary>
        /// Wraps whatever DoubleArray Revit returns for the property; a new wrapper object is made
        /// on each read.
        /// </summary>
        public IDoubleArray Value
        {
            get {
                return new DoubleArrayWrapper(_assetPropertyDoubleArray2d.Value);
            }
        }
    }

    public class AssetPropertyDoubleArray3dWrapper : AssetPropertyWrapper, IAssetPropertyDoubleArray3d
    {
        protected AssetPropertyDoubleArray3d _assetPropertyDoubleArray3d { get { return _assetProperty as AssetPropertyDoubleArray3d; } set { _assetProperty = value; } }
        public AssetPropertyDoubleArray3dWrapper(AssetPropertyDoubleArray3d assetPropertyDouble) 
            : base(assetPropertyDouble)
        {

        }

        public AssetPropertyDoubleArray3d WrappedValue
        {
            get
            {
                return _assetPropertyDoubleArray3d;
            }
        }

        /// <summary>
        /// Returns Revit's list as is, with no copy made here.
        /// </summary>
        public IList<double> GetValueAsDoubles()
        {
            return _assetPropertyDoubleArray3d.GetValueAsDoubles();
        }

        /// <summary>
        /// Allocates a new XYZWrapper around the Revit XYZ on each call.
        /// </summary>
        public IXYZ GetValueAsXYZ()
        {
            return new XYZWrapper(_assetPropertyDoubleArray3d.GetValueAsXYZ());
        }

        /// <summary>
        /// The argument must be an XYZWrapper: any other IXYZ implementation throws
        /// InvalidCastException, and null throws when WrappedValue is read.
        /// </summary>
        public bool IsValidValue(IXYZ xyz)
        {
            return _assetPropertyDoubleArray3d.IsValidValue(((XYZWrapper)xyz).WrappedValue);
        }

        /// <summary>
        /// Writes straight to the Revit property, with the same XYZWrapper requirement as
        /// IsValidValue.
        /// </summary>
        public void SetValueAsXYZ(IXYZ xyz)
        {
            _assetPropertyDoubleArray3d.SetValueAsXYZ(((XYZWrapper)xyz).WrappedValue);
        }
        public IDoubleArray Value
        {
            get
            {
                // Copies the doubles into a new DoubleArray, so editing the returned array never
                // changes the property; a value of (1, 2, 3) yields a three-entry array in that
                // order.
                var result = new DoubleArray();
                foreach (var item in _assetPropertyDoubleArray3d.GetValueAsDoubles())
                {
                    // A foreach iteration variable cannot be passed by ref, so each element is
                    // copied to a local before Append(ref ...).
                    double val = item;
                    result.Append(ref val);
                }
                return new DoubleArrayWrapper(result);
            }
        }
    }

    public class AssetPropertyDoubleArray4dWrapper : AssetPropertyWrapper, IAssetPropertyDoubleArray4d
    {
        protected AssetPropertyDoubleArray4d _assetPropertyDoubleArray4d { get { return _assetProperty as AssetPropertyDoubleArray4d; } set { _assetProperty = value; } }

        public AssetPropertyDoubleArray4dWrapper(AssetPropertyDoubleArray4d assetPropertyDouble) 
            : base(assetPropertyDouble)
        {

        }

        public AssetPropertyDoubleArray4d WrappedValue
        {
            get
            {
                return _assetPropertyDoubleArray4d;
            }
        }

        /// <summary>
        /// Wraps the Revit Color returned by GetValueAsColor in a new ColorWrapper on each call.
        /// </summary>
        public IColor GetValueAsColor()
        {
            return new ColorWrapper(_assetPropertyDoubleArray4d.GetValueAsColor());
        }

        public IList<double> GetValueAsDoubles()
        {
            return _assetPropertyDoubleArray4d.GetValueAsDoubles();
        }

        /// <summary>
        /// color must be a ColorWrapper; other IColor types fail the cast, and null fails when
        /// WrappedValue is read.
        /// </summary>
        public bool IsValidValue(IColor color)
        {
            return _assetPropertyDoubleArray4d.IsValidValue(((ColorWrapper)color).WrappedValue);
        }

        public bool IsValidValue(IList<double> value)
        {
            // The list goes to Revit unchanged, so its length and range rules are whatever Revit's
            // IsValidValue enforces.
            return _assetPropertyDoubleArray4d.IsValidValue(value);
        }

        public void SetValueAsColor(IColor color)
        {
            // Same ColorWrapper requirement as IsValidValue(IColor), which can be called first to
            // check the color.
            _assetPropertyDoubleArray4d.SetValueAsColor(((ColorWrapper)color).WrappedValue);
        }

        public void SetValueAsDoubles(IList<double> value)
        {
            // Writes the list straight to Revit; IsValidValue(IList<double>) checks it against the
            // same Revit rules beforehand.
            _assetPropertyDoubleArray4d.SetValueAsDoubles(value);
        }

        public IDoubleArray Value
        {
            get
            {
                // Builds a fresh DoubleArray as the 3d wrapper does: a value such as (0.5, 0.5,
                // 0.5, 1) becomes a four-entry array detached from the property.
                var result = new DoubleArray();
                foreach (var item in _assetPropertyDoubleArray4d.GetValueAsDoubles())
                {
                    // Copied to a local because Append takes its argument by ref and the foreach
                    // variable is read-only.
                    double val = item;
                    result.Append(ref val);
                }
                return new DoubleArrayWrapper(result);
            }
        }
    }

    public class AssetPropertyDoubleMatrix44Wrapper : AssetPropertyWrapper, IAssetPropertyDoubleMatrix44
    {
        protected AssetPropertyDoubleMatrix44 _assetPropertyDoubleMatrix44 { get { return _assetProperty as AssetPropertyDoubleMatrix44; } set { _assetProperty = value; } }

        public AssetPropertyDoubleMatrix44Wrapper(AssetPropertyDoubleMatrix44 assetPropertyDouble) 
            : base(assetPropertyDouble)
        {

        }

        public AssetPropertyDoubleMatrix44 WrappedValue
        {
            get
            {
                return _assetPropertyDoubleMatrix44;
            }
        }

        public IDoubleArray Value
        {
            get
            {
                // Unlike the 3d and 4d getters, this wraps Revit's own DoubleArray instead of
                // copying the entries here.
                return new DoubleArrayWrapper(_assetPropertyDoubleMatrix44.Value);
            }
        }
    }
}
