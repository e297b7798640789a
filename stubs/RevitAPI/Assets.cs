// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Material assets: appearance (rendering) assets with typed properties, structural and thermal assets.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    public enum AssetType { Appearance = 4 }

    /// <summary>
    /// Property values in this stub can be set at any time and are not recorded in the undo log.
    /// The host allows edits to an appearance asset's properties only through an edit scope on its
    /// element, inside a transaction.
    /// </summary>
    public abstract class AssetProperty : APIObject
    {
        private readonly List<AssetProperty> _connected = new List<AssetProperty>();

        protected AssetProperty(string name) { Name = name; }

        public string Name { get; }
        public int NumberOfConnectedProperties => _connected.Count;
        public IList<AssetProperty> GetAllConnectedProperties() => _connected.ToList();
        public AssetProperty GetConnectedProperty(int index) => _connected[index];
        /// <summary>
        /// The connected asset here is an empty Asset whose name and title are both the schema id.
        /// It carries none of the properties that the host gives a new asset of that schema.
        /// </summary>
        public void AddConnectedAsset(string schemaId) => _connected.Add(new Asset(schemaId, schemaId, AssetType.Appearance));
    }

    public abstract class AssetProperties : AssetProperty
    {
        protected readonly List<AssetProperty> Properties = new List<AssetProperty>();

        protected AssetProperties(string name) : base(name) { }

        public int Size => Properties.Count;
        public AssetProperty Get(int index) => Properties[index];
        public AssetProperty FindByName(string name) => Properties.FirstOrDefault(p => p.Name == name);
        public bool IsValidIndex(int index) => index >= 0 && index < Properties.Count;
        public void Add(AssetProperty property) => Properties.Add(property);
    }

    public class Asset : AssetProperties
    {
        public Asset(string name, string title, AssetType assetType) : base(name)
        {
            Title = title;
            AssetType = assetType;
        }

        public string Title { get; set; }
        public AssetType AssetType { get; }
        /// <summary>
        /// Always empty in this stub, whereas the host reports the library the asset belongs to.
        /// </summary>
        public string LibraryName { get; } = string.Empty;
    }

    public class AssetPropertyBoolean : AssetProperty
    {
        public AssetPropertyBoolean(string name, bool value) : base(name) { Value = value; }
        public bool Value { get; set; }
    }

    public class AssetPropertyInteger : AssetProperty
    {
        public AssetPropertyInteger(string name, int value) : base(name) { Value = value; }
        public int Value { get; set; }
    }

    public class AssetPropertyInt64 : AssetProperty
    {
        public AssetPropertyInt64(string name, long value) : base(name) { Value = value; }
        public long Value { get; }
    }

    public class AssetPropertyUInt64 : AssetProperty
    {
        public AssetPropertyUInt64(string name, ulong value) : base(name) { Value = value; }
        public ulong Value { get; }
    }

    public class AssetPropertyEnum : AssetProperty
    {
        public AssetPropertyEnum(string name, int value) : base(name) { Value = value; }
        public int Value { get; set; }
        public bool IsValidValue(int value) => value >= 0;
    }

    public class AssetPropertyFloat : AssetProperty
    {
        public AssetPropertyFloat(string name, float value) : base(name) { Value = value; }
        public float Value { get; set; }
        public bool IsValidValue(float value) => !float.IsNaN(value);
    }

    public class AssetPropertyDouble : AssetProperty
    {
        public AssetPropertyDouble(string name, double value) : base(name) { Value = value; }
        public double Value { get; set; }
        public bool IsValidValue(double value) => !double.IsNaN(value);
    }

    public class AssetPropertyDistance : AssetProperty
    {
        private readonly ForgeTypeId _unit;
        public AssetPropertyDistance(string name, double value, ForgeTypeId unitTypeId) : base(name) { Value = value; _unit = unitTypeId; }
        public double Value { get; }
        public ForgeTypeId GetUnitTypeId() => _unit;
        public bool IsValidValue(double value) => value >= 0;
    }

    public class AssetPropertyString : AssetProperty
    {
        public AssetPropertyString(string name, string value) : base(name) { Value = value; }
        public string Value { get; set; }
        public bool IsValidValue(string value) => value != null;
    }

    public class AssetPropertyTime : AssetProperty
    {
        public AssetPropertyTime(string name, DateTime value) : base(name) { Value = value; }
        public DateTime Value { get; }
    }

    public class AssetPropertyReference : AssetProperty
    {
        public AssetPropertyReference(string name) : base(name) { }
    }

    public class AssetPropertyDoubleArray2d : AssetProperty
    {
        public AssetPropertyDoubleArray2d(string name, DoubleArray value) : base(name) { Value = value; }
        public DoubleArray Value { get; }
    }

    public class AssetPropertyDoubleArray3d : AssetProperty
    {
        private double[] _values;
        public AssetPropertyDoubleArray3d(string name, XYZ value) : base(name) { _values = new[] { value.X, value.Y, value.Z }; }
        public IList<double> GetValueAsDoubles() => _values.ToList();
        public XYZ GetValueAsXYZ() => new XYZ(_values[0], _values[1], _values[2]);
        public bool IsValidValue(XYZ value) => value != null;
        public void SetValueAsXYZ(XYZ value) => _values = new[] { value.X, value.Y, value.Z };
    }

    public class AssetPropertyDoubleArray4d : AssetProperty
    {
        private double[] _values;
        public AssetPropertyDoubleArray4d(string name, IList<double> value) : base(name) { _values = value.ToArray(); }
        public IList<double> GetValueAsDoubles() => _values.ToList();
        public Color GetValueAsColor() => new Color((byte)Math.Round(_values[0] * 255), (byte)Math.Round(_values[1] * 255), (byte)Math.Round(_values[2] * 255));
        public bool IsValidValue(Color value) => value != null;
        public bool IsValidValue(IList<double> value) => value != null && value.Count == 4 && value.All(v => v >= 0 && v <= 1);
        public void SetValueAsColor(Color value) => _values = new[] { value.Red / 255.0, value.Green / 255.0, value.Blue / 255.0, _values.Length > 3 ? _values[3] : 1.0 };
        public void SetValueAsDoubles(IList<double> value) => _values = value.ToArray();
    }

    public class AssetPropertyDoubleMatrix44 : AssetProperty
    {
        public AssetPropertyDoubleMatrix44(string name, DoubleArray value) : base(name) { Value = value; }
        public DoubleArray Value { get; }
    }

    public class AssetPropertyFloatArray : AssetProperty
    {
        private readonly IList<float> _values;
        public AssetPropertyFloatArray(string name, IList<float> value) : base(name) { _values = value.ToList(); }
        public IList<float> GetValue() => _values.ToList();
    }

    public class AssetPropertyList : AssetProperty
    {
        private List<AssetProperty> _values = new List<AssetProperty>();
        public AssetPropertyList(string name) : base(name) { }
        public IList<AssetProperty> GetValue() => _values.ToList();
        public void SetValue(IList<AssetProperty> value) => _values = value.ToList();
        public bool IsValidValue(IList<AssetProperty> value) => value != null;
        public void AddNewAssetAsColor(Color value) => _values.Add(new AssetPropertyDoubleArray4d(Name, new[] { value.Red / 255.0, value.Green / 255.0, value.Blue / 255.0, 1.0 }));
        public void AddNewAssetPropertyDouble(double value) => _values.Add(new AssetPropertyDouble(Name, value));
        public void AddNewAssetPropertyInteger(int value) => _values.Add(new AssetPropertyInteger(Name, value));
        public void InsertNewAssetAsColor(Color value, int index) => _values.Insert(index, new AssetPropertyDoubleArray4d(Name, new[] { value.Red / 255.0, value.Green / 255.0, value.Blue / 255.0, 1.0 }));
        public void InsertNewAssetPropertyDouble(double value, int index) => _values.Insert(index, new AssetPropertyDouble(Name, value));
        public void InsertNewAssetPropertyInteger(int value, int index) => _values.Insert(index, new AssetPropertyInteger(Name, value));
        public void RemoveAssetProperty(int index) => _values.RemoveAt(index);
    }
}

namespace Autodesk.Revit.DB
{
    public class AppearanceAssetElement : Element
    {
        private Asset _asset;

        private AppearanceAssetElement(Document document, string name, Asset asset) : base(document) { Name = name; _asset = asset; }

        public static AppearanceAssetElement Create(Document document, string name, Asset asset) => new AppearanceAssetElement(document, name, asset);

        public Asset GetRenderingAsset() => _asset;
        public void SetRenderingAsset(Asset asset) { var old = _asset; Track(() => _asset = old); _asset = asset; }
        public AppearanceAssetElement Duplicate(string name) { var copy = (AppearanceAssetElement)CloneInto(Document); copy.Name = name; return copy; }
    }

    public class StructuralAsset : APIObject
    {
        public StructuralAsset(string name, StructuralAssetClass assetClass) { Name = name; StructuralAssetClass = assetClass; }

        public string Name { get; set; }
        public StructuralAssetClass StructuralAssetClass { get; }
        public string SubClass { get; set; } = string.Empty;
        public StructuralBehavior Behavior { get; set; }
        public double Density { get; set; }
        public XYZ PoissonRatio { get; set; } = XYZ.Zero;
        public XYZ ShearModulus { get; set; } = XYZ.Zero;
        public XYZ ThermalExpansionCoefficient { get; set; } = XYZ.Zero;
        public XYZ YoungModulus { get; set; } = XYZ.Zero;
        public void SetPoissonRatio(double value) => PoissonRatio = new XYZ(value, value, value);
        public void SetShearModulus(double value) => ShearModulus = new XYZ(value, value, value);
        public void SetThermalExpansionCoefficient(double value) => ThermalExpansionCoefficient = new XYZ(value, value, value);
        public void SetYoungModulus(double value) => YoungModulus = new XYZ(value, value, value);
        public double ConcreteBendingReinforcement { get; set; }
        public double ConcreteCompression { get; set; }
        public double ConcreteShearReinforcement { get; set; }
        public bool Lightweight { get; set; }
        public double MetalReductionFactor { get; set; }
        public double MetalResistanceCalculationStrength { get; set; }
        public bool MetalThermallyTreated { get; set; }
        public double MinimumTensileStrength { get; set; }
        public double MinimumYieldStress { get; set; }
        public double WoodBendingStrength { get; set; }
        public string WoodGrade { get; set; } = string.Empty;
        public double WoodParallelCompressionStrength { get; set; }
        public double WoodParallelShearStrength { get; set; }
        public double WoodPerpendicularCompressionStrength { get; set; }
        public double WoodPerpendicularShearStrength { get; set; }
        public string WoodSpecies { get; set; } = string.Empty;
        public StructuralAsset Copy() => (StructuralAsset)MemberwiseClone();
        public bool Equals(StructuralAsset other) => other != null && other.Name == Name && other.StructuralAssetClass == StructuralAssetClass && other.Density == Density;
    }

    public class ThermalAsset : APIObject
    {
        public ThermalAsset(string name, ThermalMaterialType materialType) { Name = name; ThermalMaterialType = materialType; }

        public string Name { get; set; }
        public ThermalMaterialType ThermalMaterialType { get; }
        public StructuralBehavior Behavior { get; set; }
        public double Compressibility { get; set; }
        public double Density { get; set; }
        public double ElectricalResistivity { get; set; }
        public double Emissivity { get; set; }
        public double GasViscosity { get; set; }
        public double LiquidViscosity { get; set; }
        public double Permeability { get; set; }
        public double Porosity { get; set; }
        public double Reflectivity { get; set; }
        public double SpecificHeat { get; set; }
        public double SpecificHeatOfVaporization { get; set; }
        public double ThermalConductivity { get; set; }
        public bool TransmitsLight { get; set; }
        public double VaporPressure { get; set; }
        public ThermalAsset Copy() => (ThermalAsset)MemberwiseClone();
        public bool Equals(ThermalAsset other) => other != null && other.Name == Name && other.ThermalMaterialType == ThermalMaterialType && other.ThermalConductivity == ThermalConductivity;
    }
}
