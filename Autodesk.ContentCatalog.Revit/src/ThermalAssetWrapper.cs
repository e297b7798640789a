extern alias RevitAPI;
extern alias SSON;
using System;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using StructuralBehavior = Autodesk.ContentCatalog.RevitCommon.StructuralBehavior;
using ThermalMaterialType = Autodesk.ContentCatalog.RevitCommon.ThermalMaterialType;


namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a host thermal asset; the field is protected so subclasses can reach the same
    /// instance.
    /// </summary>
    public class ThermalAssetWrapper : IThermalAsset
    {
        protected ThermalAsset _thermalAsset;

        public ThermalAssetWrapper(ThermalAsset ThermalAsset)
        {
            _thermalAsset = ThermalAsset;
        }

        public ThermalAsset WrappedValue
        {
            get { return _thermalAsset; }
        }

        public IThermalAsset Copy()
        {
            // The host Copy gives a separate asset, so changes to the result leave this one alone.
            return new ThermalAssetWrapper(_thermalAsset.Copy());
        }

        public bool Equals(IThermalAsset other)
        {
            // The argument must be a ThermalAssetWrapper; anything else throws
            // InvalidCastException, and null throws NullReferenceException. Equality is decided by
            // the host's Equals on the two wrapped assets.
            return _thermalAsset.Equals(((ThermalAssetWrapper) other).WrappedValue);
        }

        /// <summary>
        /// Structural Behavior on the asset.
        /// </summary>
        public StructuralBehavior Behavior
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.StructuralBehavior)_thermalAsset.Behavior; }
            set { _thermalAsset.Behavior = (Autodesk.Revit.DB.StructuralBehavior)value; }
        }

        /// <summary>
        /// Compressibility of the material. 
        /// </summary>
        public double Compressibility
        {
            get { return _thermalAsset.Compressibility; }
            set { _thermalAsset.Compressibility = value; }
        }

        /// <summary>
        /// The mass per volume of the material. 
        /// </summary>
        public double Density
        {
            get { return _thermalAsset.Density; }
            set { _thermalAsset.Density = value; }
        }

        /// <summary>
        /// Electrical Resistivity of the material 
        /// </summary>
        public double ElectricalResistivity
        {
            get { return _thermalAsset.ElectricalResistivity; }
            set { _thermalAsset.ElectricalResistivity = value; }
        }

        /// <summary>
        /// Emissivity of the material. 
        /// </summary>
        public double Emissivity
        {
            get { return _thermalAsset.Emissivity; }
            set { _thermalAsset.Emissivity = value; }
        }

        /// <summary>
        /// Gas Viscosity of the material. 
        /// </summary>
        public double GasViscosity
        {
            get { return _thermalAsset.GasViscosity; }
            set { _thermalAsset.GasViscosity = value; }
        }

        /// <summary>
        /// False once the host asset is no longer usable; the other members should not be relied on
        /// after that.
        /// </summary>
        public bool IsValidObject
        {
            get { return _thermalAsset.IsValidObject; }
        }

        /// <summary>
        /// Liquid Viscosity of the material.
        /// </summary>
        public double LiquidViscosity
        {
            get { return _thermalAsset.LiquidViscosity; }
            set { _thermalAsset.LiquidViscosity = value; }
        }

        /// <summary>
        /// The thermal asset name. 
        /// </summary>
        public string Name
        {
            get { return _thermalAsset.Name; }
            set { _thermalAsset.Name = value; }
        }

        /// <summary>
        /// Permeability of the material. 
        /// </summary>
        public double Permeability
        {
            get { return _thermalAsset.Permeability; }
            set { _thermalAsset.Permeability = value; }
        }

        /// <summary>
        /// Porosity of the material.
        /// </summary>
        public double Porosity
        {
            get { return _thermalAsset.Porosity; }
            set { _thermalAsset.Porosity = value; }
        }

        /// <summary>
        /// Reflectivity of the material. 
        /// </summary>
        public double Reflectivity
        {
            get { return _thermalAsset.Reflectivity; }
            set { _thermalAsset.Reflectivity = value; }
        }

        /// <summary>
        /// Specific Heat of the material. 
        /// </summary>
        public double SpecificHeat
        {
            get { return _thermalAsset.SpecificHeat; }
            set { _thermalAsset.SpecificHeat = value; }
        }

        /// <summary>
        /// Specific Heat of Vaporization of the material. 
        /// </summary>
        public double SpecificHeatOfVaporization
        {
            get { return _thermalAsset.SpecificHeatOfVaporization; }
            set { _thermalAsset.SpecificHeatOfVaporization = value; }
        }

        /// <summary>
        /// Thermal conductivity of the material. 
        /// </summary>
        public double ThermalConductivity
        {
            get { return _thermalAsset.ThermalConductivity; }
            set { _thermalAsset.ThermalConductivity = value; }
        }

        /// <summary>
        /// Thermal Material Type of the material.
        /// </summary>
        public ThermalMaterialType ThermalMaterialType
        {
            // Read-only here; the type has no setter in this wrapper.
            get { return (Autodesk.ContentCatalog.RevitCommon.ThermalMaterialType)_thermalAsset.ThermalMaterialType; }
        }

        /// <summary>
        /// Whether the material transmits light or not. 
        /// </summary>
        public bool TransmitsLight
        {
            get { return _thermalAsset.TransmitsLight; }
            set { _thermalAsset.TransmitsLight = value; }
        }

        /// <summary>
        /// Vapor Pressure of the material.
        /// </summary>
        public double VaporPressure
        {
            get { return _thermalAsset.VaporPressure; }
            set { _thermalAsset.VaporPressure = value; }
        }
    }
}
