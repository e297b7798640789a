/*
 * A material's structural properties: a behavior, density, damping, and groups of concrete, metal
 * and wood strengths, plus directional Poisson ratio, shear modulus, thermal expansion and Young
 * modulus values held as IXYZ. Most properties are settable. StructuralAssetClass and
 * IsValidObject are read-only.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStructuralAsset
    {
        /// <summary>
        /// Copy returns another IStructuralAsset, so a caller can change the result without working
        /// on this instance directly.
        /// </summary>
        IStructuralAsset Copy();
        /// <summary>
        /// This Equals takes an IStructuralAsset argument; it is an overload, not an override of
        /// object.Equals.
        /// </summary>
        bool Equals(IStructuralAsset other);
        /// <summary>
        /// Each Set* method takes a single double, whereas the matching property holds an IXYZ with
        /// three components.
        /// </summary>
        void SetPoissonRatio(double poissonRatio);
        void SetShearModulus(double shearModulus);
        void SetThermalExpansionCoefficient(double thermalExpCoeff);
        void SetYoungModulus(double youngModulus);
        StructuralBehavior Behavior
        {
            get; set;
        }
        /// <summary>
        /// The Concrete* members group the concrete values; Lightweight sits with them
        /// alphabetically further down.
        /// </summary>
        double ConcreteBendingReinforcement
        {
            get; set;
        }
        double ConcreteCompression
        {
            get; set;
        }
        double ConcreteShearReinforcement
        {
            get; set;
        }
        double DampingRatio
        {
            get; set;
        }
        double Density
        {
            get; set;
        }
        bool IsValidObject
        {
            get;
        }
        bool Lightweight
        {
            get; set;
        }
        /// <summary>
        /// The Metal* members hold the metal values; MetalThermallyTreated is a bool, while the
        /// other two are doubles.
        /// </summary>
        double MetalReductionFactor
        {
            get; set;
        }
        double MetalReistanceCalculationStrength
        {
            get; set;
        }
        bool MetalThermallyTreated
        {
            get; set;
        }
        double MinimumTensileStrength
        {
            get; set;
        }
        double MinimumYieldStress
        {
            get; set;
        }
        string Name
        {
            get; set;
        }
        /// <summary>
        /// PoissonRatio, ShearModulus, ThermalExpansionCoefficient and YoungModulus are IXYZ values
        /// and can be set whole, or through the single-double Set* methods above.
        /// </summary>
        IXYZ PoissonRatio
        {
            get; set;
        }
        IXYZ ShearModulus
        {
            get; set;
        }
        /// <summary>
        /// The asset class is get-only, so it cannot be changed through this interface.
        /// </summary>
        StructuralAssetClass StructuralAssetClass
        {
            get;
        }
        string SubClass
        {
            get; set;
        }
        IXYZ ThermalExpansionCoefficient
        {
            get; set;
        }
        /// <summary>
        /// The Wood* members combine numeric strengths with two strings, WoodGrade and WoodSpecies.
        /// </summary>
        double WoodBendingStrength
        {
            get; set;
        }
        string WoodGrade
        {
            get; set;
        }
        double WoodParallelCompressionStrength
        {
            get; set;
        }
        double WoodParallelShearStrength
        {
            get; set;
        }
        double WoodPerpendicularCompressionStrength
        {
            get; set;
        }
        double WoodPerpendicularShearStrength
        {
            get; set;
        }
        string WoodSpecies
        {
            get; set;
        }
        IXYZ YoungModulus
        {
            get; set;
        }
    }
}
