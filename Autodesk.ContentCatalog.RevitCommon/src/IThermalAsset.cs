using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// ThermalAsset wrapper interface.
    /// </summary>
    public interface IThermalAsset
    {
        #region Methods
        /// <summary>
        /// Returns a new, deeply copied thermal asset object for material.
        /// </summary>
        IThermalAsset Copy();

        /// <summary>
        /// Compare this instance to another instance and indicate whether they are Equal.
        /// </summary>
        /// <param name="other">The other instance to compare to this one.</param>
        bool Equals(IThermalAsset other);
        #endregion

        #region Properties
        /// <summary>
        /// The behavior of the material with regard to structural analysis.
        /// </summary>
        StructuralBehavior Behavior { get; set; }

        /// <summary>
        /// The compressibility.
        /// </summary>
        double Compressibility { get; set; }

        /// <summary>
        /// The density.
        /// Returns in Internal Units
        /// </summary>
        double Density { get; set; }

        /// <summary>
        /// The electrical resistivity.
        /// </summary>
        double ElectricalResistivity { get; set; }

        /// <summary>
        /// The emissivity.
        /// </summary>
        double Emissivity { get; set; }

        /// <summary>
        /// The gas viscosity.
        /// </summary>
        double GasViscosity { get; set; }

        /// <summary>
        /// True if the referenced object is valid and needed.
        /// </summary>
        bool IsValidObject { get; }

        /// <summary>
        /// The liquid viscosity.
        /// </summary>
        double LiquidViscosity { get; set; }

        /// <summary>
        /// The Description name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The Permeability
        /// </summary>
        double Permeability { get; set; }

        /// <summary>
        /// The Porosity
        /// </summary>
        double Porosity { get; set; }

        /// <summary>
        /// The reflectivity
        /// </summary>
        double Reflectivity { get; set; }

        /// <summary>
        /// The specific heat
        /// </summary>
        double SpecificHeat { get; set; }

        /// <summary>
        /// The heat of vaporization
        /// </summary>
        double SpecificHeatOfVaporization { get; set; }

        /// <summary>
        /// The thermal conductivity
        /// </summary>
        double ThermalConductivity { get; set; }

        /// <summary>
        /// The type of thermal material represented.
        /// </summary>
        ThermalMaterialType ThermalMaterialType { get; }

        /// <summary>
        /// If the material transmits light.
        /// </summary>
        bool TransmitsLight { get; set; }

        /// <summary>
        /// The vapor pressure
        /// </summary>
        double VaporPressure { get; set; }
        #endregion
    }
}
