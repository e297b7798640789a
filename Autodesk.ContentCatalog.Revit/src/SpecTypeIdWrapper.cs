/*
 * Exposes a fixed catalogue of host spec identifiers through the ISpecTypeId interface, so callers
 * can ask for a spec such as Length without touching the host's own SpecTypeId class. Four
 * properties return new group wrappers for the Boolean, Int, Reference and String specs. Every
 * other property passes one literal identifier string to a new ForgeTypeIdWrapper. The class holds
 * no fields, so properties can be read in any order and no read affects another. Each literal
 * follows one pattern: autodesk.spec, an optional discipline path, a colon, a camel-case local
 * name, a hyphen and a three-part version.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// A class to wrap access to SpecTypeId
    /// </summary>
    public class SpecTypeIdWrapper : ISpecTypeId
    {
        /// <summary>
        /// Each property builds a new wrapper on every read, so two reads never return the same
        /// instance. Callers that cache or compare results should compare the wrapped identifiers,
        /// not object references.
        /// </summary>
        public ISpecTypeIdBoolean Boolean => new SpecTypeIdBooleanWrapper();
        /// <summary>
        /// Like Boolean, the Int group wrapper is built with no arguments, so it takes nothing from
        /// this instance and a new one is made on each read.
        /// </summary>
        public ISpecTypeIdInt Int => new SpecTypeIdIntWrapper();
        /// <summary>
        /// The Reference group is handed out the same way; nothing is passed in, so this wrapper's
        /// state never reaches it.
        /// </summary>
        public ISpecTypeIdReference Reference => new SpecTypeIdReferenceWrapper();
        /// <summary>
        /// Inside this class the simple name String in an expression binds to this property rather
        /// than System.String, so code added here that needs the system type should use the string
        /// keyword.
        /// </summary>
        public ISpecTypeIdString String => new SpecTypeIdStringWrapper();
        /// <summary>
        /// Each string must match the host's identifier character for character, including the
        /// version suffix after the last hyphen. If any part is changed, the value names a
        /// different spec.
        /// </summary>
        public IForgeTypeId Acceleration => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:acceleration-2.0.0");
        /// <summary>
        /// A worked split of the Acceleration literal above: the namespace is
        /// autodesk.spec.aec.structural, the local name is acceleration and the version is 2.0.0.
        /// AirFlow splits the same way under the hvac path.
        /// </summary>
        public IForgeTypeId AirFlow => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlow-2.0.0");
        /// <summary>
        /// AirFlowDensity is a separate identifier from HvacDensity (hvac:density) and
        /// PipingDensity (piping:density), even though all three describe a density.
        /// </summary>
        public IForgeTypeId AirFlowDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlowDensity-2.0.0");
        /// <summary>
        /// The order of terms in a DividedBy name matters: airFlowDividedByCoolingLoad and
        /// areaDividedByCoolingLoad below are different specs, and neither is the inverse entry
        /// coolingLoadDividedByArea.
        /// </summary>
        public IForgeTypeId AirFlowDividedByCoolingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlowDividedByCoolingLoad-2.0.0");
        /// <summary>
        /// Same hvac path and version as the entry above; only the local name's divisor differs.
        /// </summary>
        public IForgeTypeId AirFlowDividedByVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlowDividedByVolume-2.0.0");
        /// <summary>
        /// Angle, SiteAngle and RotationAngle all sit in the general aec namespace, while Rotation
        /// is under structural.
        /// </summary>
        public IForgeTypeId Angle => new ForgeTypeIdWrapper("autodesk.spec.aec:angle-2.0.0");
        /// <summary>
        /// AngularSpeed is under hvac even though the plain Speed spec further down is in the
        /// general aec namespace.
        /// </summary>
        public IForgeTypeId AngularSpeed => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:angularSpeed-2.0.0");
        /// <summary>
        /// ApparentPower keeps the usual 2.0.0 suffix; the density entry that follows it does not.
        /// </summary>
        public IForgeTypeId ApparentPower => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:apparentPower-2.0.0");
        /// <summary>
        /// This entry uses version 1.0.0, while most electrical specs use 2.0.0. Do not align it
        /// with its neighbours.
        /// </summary>
        public IForgeTypeId ApparentPowerDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:apparentPowerDensity-1.0.0");
        /// <summary>
        /// Area is the general spec; SectionArea and ReinforcementArea are structural identifiers
        /// with their own local names, not variants of this one.
        /// </summary>
        public IForgeTypeId Area => new ForgeTypeIdWrapper("autodesk.spec.aec:area-2.0.0");
        public IForgeTypeId AreaDividedByCoolingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:areaDividedByCoolingLoad-2.0.0");
        public IForgeTypeId AreaDividedByHeatingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:areaDividedByHeatingLoad-2.0.0");
        /// <summary>
        /// AreaForce and AreaForceScale are distinct specs. The same base-plus-Scale pairing
        /// appears for Force, LinearForce, Moment and LinearMoment, each pair under structural.
        /// </summary>
        public IForgeTypeId AreaForce => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:areaForce-2.0.0");
        /// <summary>
        /// The Scale suffix is part of the local name, so areaForceScale cannot be derived from
        /// areaForce at run time.
        /// </summary>
        public IForgeTypeId AreaForceScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:areaForceScale-2.0.0");
        /// <summary>
        /// One of five spring-coefficient specs (area, line, point, rotational line and rotational
        /// point), all under structural at 2.0.0.
        /// </summary>
        public IForgeTypeId AreaSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:areaSpringCoefficient-2.0.0");
        /// <summary>
        /// BarDiameter is structural; WireDiameter at the end of the class is the electrical
        /// counterpart.
        /// </summary>
        public IForgeTypeId BarDiameter => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:barDiameter-2.0.0");
        /// <summary>
        /// Each discipline has its own size spec: CableTraySize and ConduitSize are electrical,
        /// DuctSize is hvac and PipeSize is piping.
        /// </summary>
        public IForgeTypeId CableTraySize => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:cableTraySize-2.0.0");
        /// <summary>
        /// ColorTemperature is an electrical spec, unrelated to the three discipline-specific
        /// Temperature entries.
        /// </summary>
        public IForgeTypeId ColorTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:colorTemperature-2.0.0");
        /// <summary>
        /// ConduitSize shares the electrical path with CableTraySize but is a separate identifier.
        /// </summary>
        public IForgeTypeId ConduitSize => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:conduitSize-2.0.0");
        /// <summary>
        /// CoolingLoad and the two entries after it mirror the HeatingLoad group, all under hvac at
        /// 2.0.0.
        /// </summary>
        public IForgeTypeId CoolingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:coolingLoad-2.0.0");
        /// <summary>
        /// Inverse of AreaDividedByCoolingLoad in name only; the host treats them as two unrelated
        /// identifiers.
        /// </summary>
        public IForgeTypeId CoolingLoadDividedByArea => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:coolingLoadDividedByArea-2.0.0");
        /// <summary>
        /// Volume-based counterpart of the entry above, again under hvac.
        /// </summary>
        public IForgeTypeId CoolingLoadDividedByVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:coolingLoadDividedByVolume-2.0.0");
        /// <summary>
        /// CostPerArea is in the general aec namespace, unlike the two cost-rate specs that follow.
        /// </summary>
        public IForgeTypeId CostPerArea => new ForgeTypeIdWrapper("autodesk.spec.aec:costPerArea-2.0.0");
        /// <summary>
        /// Both cost-rate specs use the aec.electrical path, not the bare aec namespace that
        /// CostPerArea uses.
        /// </summary>
        public IForgeTypeId CostRateEnergy => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:costRateEnergy-2.0.0");
        /// <summary>
        /// Pairs with CostRateEnergy; only the local name differs.
        /// </summary>
        public IForgeTypeId CostRatePower => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:costRatePower-2.0.0");
        /// <summary>
        /// CrackWidth is structural.
        /// </summary>
        public IForgeTypeId CrackWidth => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:crackWidth-2.0.0");
        /// <summary>
        /// CrossSection is under hvac, not structural, despite the section-related specs listed
        /// later.
        /// </summary>
        public IForgeTypeId CrossSection => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:crossSection-2.0.0");
        /// <summary>
        /// Currency lives in the "measurable" namespace rather than "aec", even though CostPerArea
        /// and the cost-rate entries are under "aec".
        /// </summary>
        public IForgeTypeId Currency => new ForgeTypeIdWrapper("autodesk.spec.measurable:currency-2.0.0");
        /// <summary>
        /// Current is electrical at 2.0.0.
        /// </summary>
        public IForgeTypeId Current => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:current-2.0.0");
        /// <summary>
        /// Custom sits directly under "autodesk.spec" with version 1.0.0, outside the "aec"
        /// namespaces used by almost every other entry.
        /// </summary>
        public IForgeTypeId Custom => new ForgeTypeIdWrapper("autodesk.spec:custom-1.0.0");
        /// <summary>
        /// DecimalSheetLength and SheetLength are both general aec specs with different local
        /// names.
        /// </summary>
        public IForgeTypeId DecimalSheetLength => new ForgeTypeIdWrapper("autodesk.spec.aec:decimalSheetLength-2.0.0");
        /// <summary>
        /// DemandFactor is electrical, while the plain Factor spec is under hvac.
        /// </summary>
        public IForgeTypeId DemandFactor => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:demandFactor-2.0.0");
        /// <summary>
        /// Diffusivity is under hvac.
        /// </summary>
        public IForgeTypeId Diffusivity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:diffusivity-2.0.0");
        /// <summary>
        /// Displacement is structural, whereas Distance and Length are general aec specs.
        /// </summary>
        public IForgeTypeId Displacement => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:displacement-2.0.0");
        /// <summary>
        /// Distance stays at 2.0.0 while Length uses 2.0.1.
        /// </summary>
        public IForgeTypeId Distance => new ForgeTypeIdWrapper("autodesk.spec.aec:distance-2.0.0");
        /// <summary>
        /// Duct insulation is hvac; the matching PipeInsulationThickness is under piping.
        /// </summary>
        public IForgeTypeId DuctInsulationThickness => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:ductInsulationThickness-2.0.0");
        /// <summary>
        /// Duct lining thickness has no piping counterpart in this class.
        /// </summary>
        public IForgeTypeId DuctLiningThickness => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:ductLiningThickness-2.0.0");
        /// <summary>
        /// See CableTraySize for the per-discipline size specs.
        /// </summary>
        public IForgeTypeId DuctSize => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:ductSize-2.0.0");
        /// <summary>
        /// Efficacy is electrical.
        /// </summary>
        public IForgeTypeId Efficacy => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:efficacy-2.0.0");
        /// <summary>
        /// The property name carries a discipline prefix, but the identifier's local name is only
        /// "frequency". The electrical namespace is what separates it from StructuralFrequency.
        /// </summary>
        public IForgeTypeId ElectricalFrequency => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:frequency-2.0.0");
        /// <summary>
        /// The local name is only potential; the electrical namespace is the only discipline marker
        /// in the string.
        /// </summary>
        public IForgeTypeId ElectricalPotential => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:potential-2.0.0");
        /// <summary>
        /// Version 2.0.1, not 2.0.0. HvacPower carries the same minor revision.
        /// </summary>
        public IForgeTypeId ElectricalPower => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:power-2.0.1");
        /// <summary>
        /// ElectricalPowerDensity stays at 2.0.0 even though ElectricalPower is at 2.0.1;
        /// HvacPowerDensity likewise stays at 2.0.0.
        /// </summary>
        public IForgeTypeId ElectricalPowerDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:powerDensity-2.0.0");
        /// <summary>
        /// Local name resistivity under the electrical path.
        /// </summary>
        public IForgeTypeId ElectricalResistivity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:resistivity-2.0.0");
        /// <summary>
        /// Temperature has separate identifiers under the electrical, hvac and piping namespaces.
        /// Each one must stay paired with its own discipline's property.
        /// </summary>
        public IForgeTypeId ElectricalTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:temperature-2.0.0");
        /// <summary>
        /// Temperature difference is also split three ways, into electrical, hvac and piping
        /// identifiers.
        /// </summary>
        public IForgeTypeId ElectricalTemperatureDifference => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:temperatureDifference-2.0.0");
        /// <summary>
        /// Energy is the structural spec. HvacEnergy uses the separate "energy" namespace at
        /// version 2.0.2, so the two are not interchangeable.
        /// </summary>
        public IForgeTypeId Energy => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:energy-2.0.0");
        /// <summary>
        /// Factor is under hvac; compare DemandFactor under electrical.
        /// </summary>
        public IForgeTypeId Factor => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:factor-2.0.0");
        /// <summary>
        /// Flow is the piping spec, while AirFlow is the hvac one.
        /// </summary>
        public IForgeTypeId Flow => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:flow-2.0.0");
        /// <summary>
        /// FlowPerPower and PowerPerFlow are both hvac specs with reversed names, and they are
        /// different identifiers.
        /// </summary>
        public IForgeTypeId FlowPerPower => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:flowPerPower-2.0.0");
        /// <summary>
        /// Force is structural; see AreaForce for the Scale pairing.
        /// </summary>
        public IForgeTypeId Force => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:force-2.0.0");
        /// <summary>
        /// Structural, at 2.0.0 like its base Force.
        /// </summary>
        public IForgeTypeId ForceScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:forceScale-2.0.0");
        /// <summary>
        /// HeatCapacityPerArea and the other thermal-property entries use the "energy" namespace
        /// rather than "hvac", even where an HVAC counterpart exists nearby.
        /// </summary>
        public IForgeTypeId HeatCapacityPerArea => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:heatCapacityPerArea-2.0.0");
        /// <summary>
        /// HeatGain is under hvac, not energy.
        /// </summary>
        public IForgeTypeId HeatGain => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatGain-2.0.0");
        /// <summary>
        /// HeatingLoad and the two entries below mirror the CoolingLoad group.
        /// </summary>
        public IForgeTypeId HeatingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatingLoad-2.0.0");
        /// <summary>
        /// Inverse naming of AreaDividedByHeatingLoad; separate identifier.
        /// </summary>
        public IForgeTypeId HeatingLoadDividedByArea => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatingLoadDividedByArea-2.0.0");
        /// <summary>
        /// Volume-based heating load, under hvac.
        /// </summary>
        public IForgeTypeId HeatingLoadDividedByVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatingLoadDividedByVolume-2.0.0");
        /// <summary>
        /// Under the energy path, like ThermalConductivity and ThermalResistance.
        /// </summary>
        public IForgeTypeId HeatTransferCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:heatTransferCoefficient-2.0.0");
        /// <summary>
        /// Hvac-prefixed properties map to the "aec.hvac" namespace, and Piping-prefixed ones map
        /// to "aec.piping" with the same local names. Keep each prefix with its namespace when
        /// adding pairs.
        /// </summary>
        public IForgeTypeId HvacDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:density-2.0.0");
        /// <summary>
        /// Version 2.0.2 is the highest revision among the 2.x entries here.
        /// </summary>
        public IForgeTypeId HvacEnergy => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:energy-2.0.2");
        /// <summary>
        /// HvacFriction and PipingFriction share the local name friction and differ only by
        /// namespace.
        /// </summary>
        public IForgeTypeId HvacFriction => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:friction-2.0.0");
        /// <summary>
        /// Local name massPerTime, shared with PipingMassPerTime.
        /// </summary>
        public IForgeTypeId HvacMassPerTime => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:massPerTime-2.0.0");
        /// <summary>
        /// HvacPower uses 2.0.1, the same suffix as ElectricalPower.
        /// </summary>
        public IForgeTypeId HvacPower => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:power-2.0.1");
        /// <summary>
        /// Stays at 2.0.0, like ElectricalPowerDensity.
        /// </summary>
        public IForgeTypeId HvacPowerDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:powerDensity-2.0.0");
        /// <summary>
        /// HvacPressure and PipingPressure share the local name pressure.
        /// </summary>
        public IForgeTypeId HvacPressure => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:pressure-2.0.0");
        /// <summary>
        /// Roughness appears under both hvac and piping.
        /// </summary>
        public IForgeTypeId HvacRoughness => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:roughness-2.0.0");
        /// <summary>
        /// One of three slope specs; see Slope for the general one.
        /// </summary>
        public IForgeTypeId HvacSlope => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:slope-2.0.0");
        /// <summary>
        /// Paired with ElectricalTemperature and PipingTemperature by local name only.
        /// </summary>
        public IForgeTypeId HvacTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:temperature-2.0.0");
        /// <summary>
        /// Shares the local name temperatureDifference with its electrical and piping counterparts.
        /// </summary>
        public IForgeTypeId HvacTemperatureDifference => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:temperatureDifference-2.0.0");
        /// <summary>
        /// Velocity appears under hvac, piping and structural.
        /// </summary>
        public IForgeTypeId HvacVelocity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:velocity-2.0.0");
        /// <summary>
        /// HvacViscosity and PipingViscosity share the local name viscosity.
        /// </summary>
        public IForgeTypeId HvacViscosity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:viscosity-2.0.0");
        /// <summary>
        /// Illuminance is electrical, like the luminance and luminous specs below.
        /// </summary>
        public IForgeTypeId Illuminance => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:illuminance-2.0.0");
        /// <summary>
        /// Under the energy path with the other moisture and thermal-property specs.
        /// </summary>
        public IForgeTypeId IsothermalMoistureCapacity => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:isothermalMoistureCapacity-2.0.0");
        /// <summary>
        /// Length is at version 2.0.1. Other general "aec" specs such as Area and Volume remain at
        /// 2.0.0.
        /// </summary>
        public IForgeTypeId Length => new ForgeTypeIdWrapper("autodesk.spec.aec:length-2.0.1");
        /// <summary>
        /// The linear force and moment specs, with their Scale variants, are all structural at
        /// 2.0.0.
        /// </summary>
        public IForgeTypeId LinearForce => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearForce-2.0.0");
        /// <summary>
        /// Scale variant of LinearForce; a distinct identifier.
        /// </summary>
        public IForgeTypeId LinearForceScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearForceScale-2.0.0");
        /// <summary>
        /// Linear counterpart of Moment.
        /// </summary>
        public IForgeTypeId LinearMoment => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearMoment-2.0.0");
        /// <summary>
        /// Scale variant of LinearMoment.
        /// </summary>
        public IForgeTypeId LinearMomentScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearMomentScale-2.0.0");
        /// <summary>
        /// See AreaSpringCoefficient for the spring-coefficient family.
        /// </summary>
        public IForgeTypeId LineSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:lineSpringCoefficient-2.0.0");
        /// <summary>
        /// Luminance and the two luminous specs are electrical at 2.0.0.
        /// </summary>
        public IForgeTypeId Luminance => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:luminance-2.0.0");
        /// <summary>
        /// Electrical, local name luminousFlux.
        /// </summary>
        public IForgeTypeId LuminousFlux => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:luminousFlux-2.0.0");
        /// <summary>
        /// Electrical, local name luminousIntensity.
        /// </summary>
        public IForgeTypeId LuminousIntensity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:luminousIntensity-2.0.0");
        /// <summary>
        /// Mass is the structural spec; PipingMass is the piping one.
        /// </summary>
        public IForgeTypeId Mass => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:mass-2.0.0");
        /// <summary>
        /// MassDensity is in the general "aec" namespace. Mass, MassPerUnitArea and
        /// MassPerUnitLength are under "structural", and PipingMass and PipingDensity are under
        /// "piping".
        /// </summary>
        public IForgeTypeId MassDensity => new ForgeTypeIdWrapper("autodesk.spec.aec:massDensity-2.0.0");
        /// <summary>
        /// Structural, like Mass.
        /// </summary>
        public IForgeTypeId MassPerUnitArea => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:massPerUnitArea-2.0.0");
        /// <summary>
        /// Structural; compare PipeMassPerUnitLength under piping and WeightPerUnitLength under
        /// structural.
        /// </summary>
        public IForgeTypeId MassPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:massPerUnitLength-2.0.0");

        /// <summary>
        /// The mass-equivalent group uses version 3.0.0, unlike the 2.0.x entries around it. Keep
        /// each version exactly as written, because the suffix is part of the identifier itself.
        /// </summary>
        public IForgeTypeId MassEquivalentPerItem => new ForgeTypeIdWrapper("autodesk.spec.aec:massEquivalent-3.0.0");
        /// <summary>
        /// The per-item property above uses the bare local name massEquivalent, while this and the
        /// remaining group members spell out their PerUnit suffix in the string.
        /// </summary>
        public IForgeTypeId MassEquivalentPerUnitArea => new ForgeTypeIdWrapper("autodesk.spec.aec:massEquivalentPerUnitArea-3.0.0");
        /// <summary>
        /// Part of the six-member 3.0.0 mass-equivalent group in the general aec namespace.
        /// </summary>
        public IForgeTypeId MassEquivalentPerUnitEnergy => new ForgeTypeIdWrapper("autodesk.spec.aec:massEquivalentPerUnitEnergy-3.0.0");
        /// <summary>
        /// Same group and version as the entries around it.
        /// </summary>
        public IForgeTypeId MassEquivalentPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec:massEquivalentPerUnitLength-3.0.0");
        /// <summary>
        /// Same group and version as the entries around it.
        /// </summary>
        public IForgeTypeId MassEquivalentPerUnitMass => new ForgeTypeIdWrapper("autodesk.spec.aec:massEquivalentPerUnitMass-3.0.0");
        /// <summary>
        /// Last member of the 3.0.0 mass-equivalent group.
        /// </summary>
        public IForgeTypeId MassEquivalentPerUnitVolume => new ForgeTypeIdWrapper("autodesk.spec.aec:massEquivalentPerUnitVolume-3.0.0");
        /// <summary>
        /// Moment is structural; see LinearMoment for the per-length variant.
        /// </summary>
        public IForgeTypeId Moment => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:moment-2.0.0");
        /// <summary>
        /// MomentOfInertia is structural.
        /// </summary>
        public IForgeTypeId MomentOfInertia => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:momentOfInertia-2.0.0");
        /// <summary>
        /// Scale variant of Moment.
        /// </summary>
        public IForgeTypeId MomentScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:momentScale-2.0.0");
        /// <summary>
        /// Number is a general aec spec.
        /// </summary>
        public IForgeTypeId Number => new ForgeTypeIdWrapper("autodesk.spec.aec:number-2.0.0");
        /// <summary>
        /// Period is structural.
        /// </summary>
        public IForgeTypeId Period => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:period-2.0.0");
        /// <summary>
        /// Permeability is under energy.
        /// </summary>
        public IForgeTypeId Permeability => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:permeability-2.0.0");
        /// <summary>
        /// The Pipe-prefixed specs are under the piping path, with local names that keep the pipe
        /// prefix.
        /// </summary>
        public IForgeTypeId PipeDimension => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeDimension-2.0.0");
        /// <summary>
        /// Piping counterpart of DuctInsulationThickness.
        /// </summary>
        public IForgeTypeId PipeInsulationThickness => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeInsulationThickness-2.0.0");
        /// <summary>
        /// Piping mass per length; MassPerUnitLength is the structural one.
        /// </summary>
        public IForgeTypeId PipeMassPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeMassPerUnitLength-2.0.0");
        /// <summary>
        /// See CableTraySize for the per-discipline size specs.
        /// </summary>
        public IForgeTypeId PipeSize => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeSize-2.0.0");
        /// <summary>
        /// Piping-prefixed properties drop the prefix in the string: this local name is plain
        /// density.
        /// </summary>
        public IForgeTypeId PipingDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:density-2.0.0");
        /// <summary>
        /// Shares the local name friction with HvacFriction.
        /// </summary>
        public IForgeTypeId PipingFriction => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:friction-2.0.0");
        /// <summary>
        /// Local name mass under piping; Mass is structural.
        /// </summary>
        public IForgeTypeId PipingMass => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:mass-2.0.0");
        /// <summary>
        /// Shares the local name massPerTime with HvacMassPerTime.
        /// </summary>
        public IForgeTypeId PipingMassPerTime => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:massPerTime-2.0.0");
        /// <summary>
        /// Shares the local name pressure with HvacPressure.
        /// </summary>
        public IForgeTypeId PipingPressure => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pressure-2.0.0");
        /// <summary>
        /// Shares the local name roughness with HvacRoughness.
        /// </summary>
        public IForgeTypeId PipingRoughness => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:roughness-2.0.0");
        /// <summary>
        /// Piping slope; see Slope for the general spec.
        /// </summary>
        public IForgeTypeId PipingSlope => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:slope-2.0.0");
        /// <summary>
        /// Piping member of the three temperature identifiers.
        /// </summary>
        public IForgeTypeId PipingTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:temperature-2.0.0");
        /// <summary>
        /// Piping member of the three temperature-difference identifiers.
        /// </summary>
        public IForgeTypeId PipingTemperatureDifference => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:temperatureDifference-2.0.0");
        /// <summary>
        /// Shares the local name velocity with HvacVelocity and StructuralVelocity.
        /// </summary>
        public IForgeTypeId PipingVelocity => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:velocity-2.0.0");
        /// <summary>
        /// Shares the local name viscosity with HvacViscosity.
        /// </summary>
        public IForgeTypeId PipingViscosity => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:viscosity-2.0.0");
        /// <summary>
        /// PipingVolume is separate from the general Volume and ReinforcementVolume specs.
        /// </summary>
        public IForgeTypeId PipingVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:volume-2.0.0");
        /// <summary>
        /// See AreaSpringCoefficient for the spring-coefficient family.
        /// </summary>
        public IForgeTypeId PointSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:pointSpringCoefficient-2.0.0");
        /// <summary>
        /// Reverse-named partner of FlowPerPower, also under hvac.
        /// </summary>
        public IForgeTypeId PowerPerFlow => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:powerPerFlow-2.0.0");
        /// <summary>
        /// PowerPerLength is electrical.
        /// </summary>
        public IForgeTypeId PowerPerLength => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:powerPerLength-2.0.0");
        /// <summary>
        /// Pulsation is structural.
        /// </summary>
        public IForgeTypeId Pulsation => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:pulsation-2.0.0");
        /// <summary>
        /// The six reinforcement specs are all structural at 2.0.0.
        /// </summary>
        public IForgeTypeId ReinforcementArea => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementArea-2.0.0");
        /// <summary>
        /// Structural, per-length form of ReinforcementArea.
        /// </summary>
        public IForgeTypeId ReinforcementAreaPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementAreaPerUnitLength-2.0.0");
        /// <summary>
        /// Structural reinforcement cover.
        /// </summary>
        public IForgeTypeId ReinforcementCover => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementCover-2.0.0");
        /// <summary>
        /// Structural reinforcement length; Length is the general spec.
        /// </summary>
        public IForgeTypeId ReinforcementLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementLength-2.0.0");
        /// <summary>
        /// Structural reinforcement spacing.
        /// </summary>
        public IForgeTypeId ReinforcementSpacing => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementSpacing-2.0.0");
        /// <summary>
        /// Structural reinforcement volume; Volume is the general spec.
        /// </summary>
        public IForgeTypeId ReinforcementVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementVolume-2.0.0");
        /// <summary>
        /// Rotation is structural; compare RotationAngle in the general namespace.
        /// </summary>
        public IForgeTypeId Rotation => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:rotation-2.0.0");
        /// <summary>
        /// Rotational line spring coefficient, structural.
        /// </summary>
        public IForgeTypeId RotationalLineSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:rotationalLineSpringCoefficient-2.0.0");
        /// <summary>
        /// Rotational point spring coefficient, structural.
        /// </summary>
        public IForgeTypeId RotationalPointSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:rotationalPointSpringCoefficient-2.0.0");
        /// <summary>
        /// RotationAngle is the general "aec" spec, while Rotation on the line above is structural.
        /// They are separate identifiers.
        /// </summary>
        public IForgeTypeId RotationAngle => new ForgeTypeIdWrapper("autodesk.spec.aec:rotationAngle-2.0.0");
        /// <summary>
        /// The four section specs are structural.
        /// </summary>
        public IForgeTypeId SectionArea => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionArea-2.0.0");
        /// <summary>
        /// Structural section dimension.
        /// </summary>
        public IForgeTypeId SectionDimension => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionDimension-2.0.0");
        /// <summary>
        /// Structural section modulus.
        /// </summary>
        public IForgeTypeId SectionModulus => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionModulus-2.0.0");
        /// <summary>
        /// Structural section property.
        /// </summary>
        public IForgeTypeId SectionProperty => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionProperty-2.0.0");
        /// <summary>
        /// General sheet length; see DecimalSheetLength.
        /// </summary>
        public IForgeTypeId SheetLength => new ForgeTypeIdWrapper("autodesk.spec.aec:sheetLength-2.0.0");
        /// <summary>
        /// SiteAngle is a general aec spec, separate from Angle.
        /// </summary>
        public IForgeTypeId SiteAngle => new ForgeTypeIdWrapper("autodesk.spec.aec:siteAngle-2.0.0");
        /// <summary>
        /// Slope is the general spec. HvacSlope and PipingSlope are discipline-specific identifiers
        /// with the same local name.
        /// </summary>
        public IForgeTypeId Slope => new ForgeTypeIdWrapper("autodesk.spec.aec:slope-2.0.0");
        /// <summary>
        /// SpecificHeat and its vaporization variant are under energy.
        /// </summary>
        public IForgeTypeId SpecificHeat => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:specificHeat-2.0.0");
        /// <summary>
        /// Energy path, local name specificHeatOfVaporization.
        /// </summary>
        public IForgeTypeId SpecificHeatOfVaporization => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:specificHeatOfVaporization-2.0.0");
        /// <summary>
        /// General speed; AngularSpeed is under hvac.
        /// </summary>
        public IForgeTypeId Speed => new ForgeTypeIdWrapper("autodesk.spec.aec:speed-2.0.0");
        /// <summary>
        /// Stationing and StationingInterval are the only entries in the "infrastructure"
        /// namespace.
        /// </summary>
        public IForgeTypeId Stationing => new ForgeTypeIdWrapper("autodesk.spec.aec.infrastructure:stationing-2.0.0");
        /// <summary>
        /// Second of the two infrastructure entries.
        /// </summary>
        public IForgeTypeId StationingInterval => new ForgeTypeIdWrapper("autodesk.spec.aec.infrastructure:stationingInterval-2.0.0");
        /// <summary>
        /// Stress is structural.
        /// </summary>
        public IForgeTypeId Stress => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:stress-2.0.0");
        /// <summary>
        /// The identifier's local name is again only "frequency"; the structural namespace
        /// distinguishes it from ElectricalFrequency.
        /// </summary>
        public IForgeTypeId StructuralFrequency => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:frequency-2.0.0");
        /// <summary>
        /// Structural velocity; see PipingVelocity for the other disciplines.
        /// </summary>
        public IForgeTypeId StructuralVelocity => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:velocity-2.0.0");
        /// <summary>
        /// Structural surface area per length.
        /// </summary>
        public IForgeTypeId SurfaceAreaPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:surfaceAreaPerUnitLength-2.0.0");
        /// <summary>
        /// ThermalConductivity is under energy, while ThermalExpansionCoefficient on the next line
        /// is structural.
        /// </summary>
        public IForgeTypeId ThermalConductivity => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalConductivity-2.0.0");
        /// <summary>
        /// Structural, despite the thermal prefix shared with the energy specs around it.
        /// </summary>
        public IForgeTypeId ThermalExpansionCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:thermalExpansionCoefficient-2.0.0");
        /// <summary>
        /// Energy path with the other moisture-capacity spec.
        /// </summary>
        public IForgeTypeId ThermalGradientCoefficientForMoistureCapacity => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalGradientCoefficientForMoistureCapacity-2.0.0");
        /// <summary>
        /// Under energy.
        /// </summary>
        public IForgeTypeId ThermalMass => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalMass-2.0.0");
        /// <summary>
        /// Under energy.
        /// </summary>
        public IForgeTypeId ThermalResistance => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalResistance-2.0.0");
        /// <summary>
        /// Time is a general aec spec.
        /// </summary>
        public IForgeTypeId Time => new ForgeTypeIdWrapper("autodesk.spec.aec:time-2.0.0");
        /// <summary>
        /// UnitWeight is structural.
        /// </summary>
        public IForgeTypeId UnitWeight => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:unitWeight-2.0.0");
        /// <summary>
        /// Volume is the general spec; PipingVolume and ReinforcementVolume are separate
        /// identifiers.
        /// </summary>
        public IForgeTypeId Volume => new ForgeTypeIdWrapper("autodesk.spec.aec:volume-2.0.0");
        /// <summary>
        /// Structural warping constant.
        /// </summary>
        public IForgeTypeId WarpingConstant => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:warpingConstant-2.0.0");
        /// <summary>
        /// Wattage is electrical and is a separate identifier from ElectricalPower.
        /// </summary>
        public IForgeTypeId Wattage => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:wattage-2.0.0");
        /// <summary>
        /// Weight is structural.
        /// </summary>
        public IForgeTypeId Weight => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:weight-2.0.0");
        /// <summary>
        /// Structural weight per length.
        /// </summary>
        public IForgeTypeId WeightPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:weightPerUnitLength-2.0.0");
        /// <summary>
        /// Electrical wire diameter; BarDiameter is the structural one.
        /// </summary>
        public IForgeTypeId WireDiameter => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:wireDiameter-2.0.0");
    }
}
