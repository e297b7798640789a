/*
 * A catalogue of spec identifiers. Each get-only property returns the IForgeTypeId for one
 * measurable kind of value. Boolean, integer, reference and string specs are split into four
 * grouping objects, reached through the first four properties. The ids handed out here are the
 * arguments taken by ISpecUtils.IsSpec, ISpecUtils.IsValidDataType and
 * IStaticUnits.IsModifiableSpec, so an id fetched here can be passed straight to those checks.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Nothing on this interface is settable, and no member maps an identifier back to a property,
    /// so a caller that needs the reverse lookup must compare against each member.
    /// </summary>
    public interface ISpecTypeId
    {
        /// <summary>
        /// Boolean, Int, Reference and String return grouping objects, not identifiers; reaching an
        /// actual id takes one more step, for example Boolean.YesNo or Int.Integer.
        /// </summary>
        ISpecTypeIdBoolean Boolean
        {
            get;
        }
        ISpecTypeIdInt Int
        {
            get;
        }
        ISpecTypeIdReference Reference
        {
            get;
        }
        ISpecTypeIdString String
        {
            get;
        }
        /// <summary>
        /// From here on, every member returns an IForgeTypeId directly. Members are listed roughly
        /// alphabetically, so related ids such as all the Hvac* or Piping* members sit together.
        /// </summary>
        IForgeTypeId Acceleration
        {
            get;
        }
        /// <summary>
        /// AirFlow and Flow are separate members, and nothing here relates one to the other, so
        /// pick the one that matches the value being described.
        /// </summary>
        IForgeTypeId AirFlow
        {
            get;
        }
        IForgeTypeId AirFlowDensity
        {
            get;
        }
        /// <summary>
        /// Ratio quantities are whole specs of their own, named with DividedBy or Per; no member
        /// composes two identifiers into a ratio.
        /// </summary>
        IForgeTypeId AirFlowDividedByCoolingLoad
        {
            get;
        }
        IForgeTypeId AirFlowDividedByVolume
        {
            get;
        }
        IForgeTypeId Angle
        {
            get;
        }
        IForgeTypeId AngularSpeed
        {
            get;
        }
        IForgeTypeId ApparentPower
        {
            get;
        }
        IForgeTypeId ApparentPowerDensity
        {
            get;
        }
        /// <summary>
        /// Area is separate from SectionArea, ReinforcementArea and CrossSection further down; each
        /// of these is its own identifier.
        /// </summary>
        IForgeTypeId Area
        {
            get;
        }
        IForgeTypeId AreaDividedByCoolingLoad
        {
            get;
        }
        IForgeTypeId AreaDividedByHeatingLoad
        {
            get;
        }
        /// <summary>
        /// Several force-like specs come in a plain variant and a Scale variant: AreaForce and
        /// AreaForceScale, Force and ForceScale, LinearForce and LinearForceScale, Moment and
        /// MomentScale. Each is a separate identifier.
        /// </summary>
        IForgeTypeId AreaForce
        {
            get;
        }
        IForgeTypeId AreaForceScale
        {
            get;
        }
        IForgeTypeId AreaSpringCoefficient
        {
            get;
        }
        /// <summary>
        /// BarDiameter is separate from WireDiameter at the end of the list.
        /// </summary>
        IForgeTypeId BarDiameter
        {
            get;
        }
        /// <summary>
        /// The size specs for cable tray, conduit, duct and pipe are distinct from each other and
        /// from Length.
        /// </summary>
        IForgeTypeId CableTraySize
        {
            get;
        }
        IForgeTypeId ColorTemperature
        {
            get;
        }
        IForgeTypeId ConduitSize
        {
            get;
        }
        /// <summary>
        /// CoolingLoad and HeatingLoad each have DividedByArea and DividedByVolume variants. The
        /// inverse ratios, AreaDividedByCoolingLoad and AreaDividedByHeatingLoad, sit near the top
        /// of the list.
        /// </summary>
        IForgeTypeId CoolingLoad
        {
            get;
        }
        IForgeTypeId CoolingLoadDividedByArea
        {
            get;
        }
        IForgeTypeId CoolingLoadDividedByVolume
        {
            get;
        }
        IForgeTypeId CostPerArea
        {
            get;
        }
        IForgeTypeId CostRateEnergy
        {
            get;
        }
        IForgeTypeId CostRatePower
        {
            get;
        }
        IForgeTypeId CrackWidth
        {
            get;
        }
        IForgeTypeId CrossSection
        {
            get;
        }
        IForgeTypeId Currency
        {
            get;
        }
        IForgeTypeId Current
        {
            get;
        }
        /// <summary>
        /// Custom is a single identifier, not a factory; it takes no argument describing which
        /// custom kind is meant.
        /// </summary>
        IForgeTypeId Custom
        {
            get;
        }
        /// <summary>
        /// DecimalSheetLength and SheetLength are two separate members.
        /// </summary>
        IForgeTypeId DecimalSheetLength
        {
            get;
        }
        IForgeTypeId DemandFactor
        {
            get;
        }
        IForgeTypeId Diffusivity
        {
            get;
        }
        IForgeTypeId Displacement
        {
            get;
        }
        /// <summary>
        /// Distance, Length and Displacement are each distinct members.
        /// </summary>
        IForgeTypeId Distance
        {
            get;
        }
        IForgeTypeId DuctInsulationThickness
        {
            get;
        }
        IForgeTypeId DuctLiningThickness
        {
            get;
        }
        IForgeTypeId DuctSize
        {
            get;
        }
        IForgeTypeId Efficacy
        {
            get;
        }
        /// <summary>
        /// The Electrical* members cover frequency, potential, power, power density, resistivity,
        /// temperature and temperature difference. Current, ApparentPower and Wattage sit outside
        /// that prefix.
        /// </summary>
        IForgeTypeId ElectricalFrequency
        {
            get;
        }
        IForgeTypeId ElectricalPotential
        {
            get;
        }
        IForgeTypeId ElectricalPower
        {
            get;
        }
        IForgeTypeId ElectricalPowerDensity
        {
            get;
        }
        IForgeTypeId ElectricalResistivity
        {
            get;
        }
        /// <summary>
        /// Temperature has three separate members, one each for electrical, HVAC and piping, and
        /// each has its own TemperatureDifference member; there is no plain Temperature member.
        /// </summary>
        IForgeTypeId ElectricalTemperature
        {
            get;
        }
        IForgeTypeId ElectricalTemperatureDifference
        {
            get;
        }
        IForgeTypeId Energy
        {
            get;
        }
        IForgeTypeId Factor
        {
            get;
        }
        IForgeTypeId Flow
        {
            get;
        }
        IForgeTypeId FlowPerPower
        {
            get;
        }
        IForgeTypeId Force
        {
            get;
        }
        IForgeTypeId ForceScale
        {
            get;
        }
        IForgeTypeId HeatCapacityPerArea
        {
            get;
        }
        IForgeTypeId HeatGain
        {
            get;
        }
        IForgeTypeId HeatingLoad
        {
            get;
        }
        IForgeTypeId HeatingLoadDividedByArea
        {
            get;
        }
        IForgeTypeId HeatingLoadDividedByVolume
        {
            get;
        }
        IForgeTypeId HeatTransferCoefficient
        {
            get;
        }
        /// <summary>
        /// The Hvac* and Piping* groups pair up on density, friction, mass per time, pressure,
        /// roughness, slope, temperature, temperature difference, velocity and viscosity. Each pair
        /// is two members, so choose by discipline.
        /// </summary>
        IForgeTypeId HvacDensity
        {
            get;
        }
        IForgeTypeId HvacEnergy
        {
            get;
        }
        IForgeTypeId HvacFriction
        {
            get;
        }
        IForgeTypeId HvacMassPerTime
        {
            get;
        }
        IForgeTypeId HvacPower
        {
            get;
        }
        IForgeTypeId HvacPowerDensity
        {
            get;
        }
        IForgeTypeId HvacPressure
        {
            get;
        }
        IForgeTypeId HvacRoughness
        {
            get;
        }
        IForgeTypeId HvacSlope
        {
            get;
        }
        IForgeTypeId HvacTemperature
        {
            get;
        }
        IForgeTypeId HvacTemperatureDifference
        {
            get;
        }
        IForgeTypeId HvacVelocity
        {
            get;
        }
        IForgeTypeId HvacViscosity
        {
            get;
        }
        IForgeTypeId Illuminance
        {
            get;
        }
        IForgeTypeId IsothermalMoistureCapacity
        {
            get;
        }
        /// <summary>
        /// Length is the plain member; the duct, pipe, reinforcement and sheet lengths elsewhere
        /// are separate identifiers.
        /// </summary>
        IForgeTypeId Length
        {
            get;
        }
        IForgeTypeId LinearForce
        {
            get;
        }
        IForgeTypeId LinearForceScale
        {
            get;
        }
        IForgeTypeId LinearMoment
        {
            get;
        }
        IForgeTypeId LinearMomentScale
        {
            get;
        }
        IForgeTypeId LineSpringCoefficient
        {
            get;
        }
        IForgeTypeId Luminance
        {
            get;
        }
        IForgeTypeId LuminousFlux
        {
            get;
        }
        IForgeTypeId LuminousIntensity
        {
            get;
        }
        /// <summary>
        /// Mass, PipingMass and the MassPer* and MassDensity members are all distinct from each
        /// other and from Weight further down.
        /// </summary>
        IForgeTypeId Mass
        {
            get;
        }
        IForgeTypeId MassDensity
        {
            get;
        }
        IForgeTypeId MassPerUnitArea
        {
            get;
        }
        IForgeTypeId MassPerUnitLength
        {
            get;
        }
        /// <summary>
        /// The six MassEquivalent* members differ only in their denominator: per item, per unit
        /// area, per unit energy, per unit length, per unit mass and per unit volume.
        /// </summary>
        IForgeTypeId MassEquivalentPerItem
        {
            get;
        }
        IForgeTypeId MassEquivalentPerUnitArea
        {
            get;
        }
        IForgeTypeId MassEquivalentPerUnitEnergy
        {
            get;
        }
        IForgeTypeId MassEquivalentPerUnitLength
        {
            get;
        }
        IForgeTypeId MassEquivalentPerUnitMass
        {
            get;
        }
        IForgeTypeId MassEquivalentPerUnitVolume
        {
            get;
        }
        IForgeTypeId Moment
        {
            get;
        }
        IForgeTypeId MomentOfInertia
        {
            get;
        }
        IForgeTypeId MomentScale
        {
            get;
        }
        /// <summary>
        /// This Number is a spec identifier and is unrelated to the string Number property on
        /// ISpatialElement.
        /// </summary>
        IForgeTypeId Number
        {
            get;
        }
        IForgeTypeId Period
        {
            get;
        }
        IForgeTypeId Permeability
        {
            get;
        }
        /// <summary>
        /// The Pipe* members (dimension, insulation thickness, mass per unit length, size) are
        /// distinct from the Piping* fluid members that follow.
        /// </summary>
        IForgeTypeId PipeDimension
        {
            get;
        }
        IForgeTypeId PipeInsulationThickness
        {
            get;
        }
        IForgeTypeId PipeMassPerUnitLength
        {
            get;
        }
        IForgeTypeId PipeSize
        {
            get;
        }
        IForgeTypeId PipingDensity
        {
            get;
        }
        IForgeTypeId PipingFriction
        {
            get;
        }
        IForgeTypeId PipingMass
        {
            get;
        }
        IForgeTypeId PipingMassPerTime
        {
            get;
        }
        IForgeTypeId PipingPressure
        {
            get;
        }
        IForgeTypeId PipingRoughness
        {
            get;
        }
        IForgeTypeId PipingSlope
        {
            get;
        }
        IForgeTypeId PipingTemperature
        {
            get;
        }
        IForgeTypeId PipingTemperatureDifference
        {
            get;
        }
        IForgeTypeId PipingVelocity
        {
            get;
        }
        IForgeTypeId PipingViscosity
        {
            get;
        }
        IForgeTypeId PipingVolume
        {
            get;
        }
        IForgeTypeId PointSpringCoefficient
        {
            get;
        }
        IForgeTypeId PowerPerFlow
        {
            get;
        }
        IForgeTypeId PowerPerLength
        {
            get;
        }
        IForgeTypeId Pulsation
        {
            get;
        }
        /// <summary>
        /// The Reinforcement* group has six members: area, area per unit length, cover, length,
        /// spacing and volume.
        /// </summary>
        IForgeTypeId ReinforcementArea
        {
            get;
        }
        IForgeTypeId ReinforcementAreaPerUnitLength
        {
            get;
        }
        IForgeTypeId ReinforcementCover
        {
            get;
        }
        IForgeTypeId ReinforcementLength
        {
            get;
        }
        IForgeTypeId ReinforcementSpacing
        {
            get;
        }
        IForgeTypeId ReinforcementVolume
        {
            get;
        }
        /// <summary>
        /// Rotation, RotationAngle, Angle and SiteAngle are four separate angle-like members. The
        /// rotational spring coefficients pair with the line, point and area spring coefficients.
        /// </summary>
        IForgeTypeId Rotation
        {
            get;
        }
        IForgeTypeId RotationalLineSpringCoefficient
        {
            get;
        }
        IForgeTypeId RotationalPointSpringCoefficient
        {
            get;
        }
        IForgeTypeId RotationAngle
        {
            get;
        }
        /// <summary>
        /// SectionArea, SectionDimension, SectionModulus and SectionProperty form one group,
        /// separate from CrossSection.
        /// </summary>
        IForgeTypeId SectionArea
        {
            get;
        }
        IForgeTypeId SectionDimension
        {
            get;
        }
        IForgeTypeId SectionModulus
        {
            get;
        }
        IForgeTypeId SectionProperty
        {
            get;
        }
        IForgeTypeId SheetLength
        {
            get;
        }
        IForgeTypeId SiteAngle
        {
            get;
        }
        IForgeTypeId Slope
        {
            get;
        }
        IForgeTypeId SpecificHeat
        {
            get;
        }
        IForgeTypeId SpecificHeatOfVaporization
        {
            get;
        }
        IForgeTypeId Speed
        {
            get;
        }
        /// <summary>
        /// Stationing and StationingInterval are two separate members.
        /// </summary>
        IForgeTypeId Stationing
        {
            get;
        }
        IForgeTypeId StationingInterval
        {
            get;
        }
        IForgeTypeId Stress
        {
            get;
        }
        /// <summary>
        /// StructuralFrequency and StructuralVelocity are separate from ElectricalFrequency and
        /// from the HVAC and piping velocities.
        /// </summary>
        IForgeTypeId StructuralFrequency
        {
            get;
        }
        IForgeTypeId StructuralVelocity
        {
            get;
        }
        IForgeTypeId SurfaceAreaPerUnitLength
        {
            get;
        }
        /// <summary>
        /// The Thermal* members cover conductivity, expansion coefficient, the gradient coefficient
        /// for moisture capacity, mass and resistance.
        /// </summary>
        IForgeTypeId ThermalConductivity
        {
            get;
        }
        IForgeTypeId ThermalExpansionCoefficient
        {
            get;
        }
        IForgeTypeId ThermalGradientCoefficientForMoistureCapacity
        {
            get;
        }
        IForgeTypeId ThermalMass
        {
            get;
        }
        IForgeTypeId ThermalResistance
        {
            get;
        }
        IForgeTypeId Time
        {
            get;
        }
        /// <summary>
        /// UnitWeight, Weight and WeightPerUnitLength are separate from the Mass* members above.
        /// </summary>
        IForgeTypeId UnitWeight
        {
            get;
        }
        IForgeTypeId Volume
        {
            get;
        }
        IForgeTypeId WarpingConstant
        {
            get;
        }
        IForgeTypeId Wattage
        {
            get;
        }
        IForgeTypeId Weight
        {
            get;
        }
        IForgeTypeId WeightPerUnitLength
        {
            get;
        }
        /// <summary>
        /// WireDiameter is separate from BarDiameter.
        /// </summary>
        IForgeTypeId WireDiameter
        {
            get;
        }
    }
}
