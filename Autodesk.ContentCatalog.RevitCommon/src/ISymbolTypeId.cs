namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// UnitSymbolType wrapper interface
    /// </summary>
    public interface ISymbolTypeId
    {
        #region Get ID
        /// <summary>
        /// Get Symbol type for acre
        /// </summary>
        IForgeTypeId Acres { get; }

        /// <summary>
        /// Get Symbol type for A (ampere)
        /// </summary>
        IForgeTypeId Ampere { get; }

        /// <summary>
        /// Get Symbol type for atm (atmosphere)
        /// </summary>
        IForgeTypeId Atm { get; }

        /// <summary>
        /// Baht currency
        /// </summary>
        IForgeTypeId Baht { get; }

        /// <summary>
        /// Get Symbol type for bar
        /// </summary>
        IForgeTypeId Bar { get; }

        /// <summary>
        /// Get Symbol type for Btu
        /// </summary>
        IForgeTypeId Btu { get; }

        /// <summary>
        /// Get Symbol type for Btu/°F
        /// </summary>
        IForgeTypeId BtuPerDegreeF { get; }

        /// <summary>
        /// Get Symbol type for Btu/(ft²·°F)
        /// </summary>
        IForgeTypeId BtuPerFtSup2DegreeF { get; }

        /// <summary>
        /// Get Symbol type for Btu/h
        /// </summary>
        IForgeTypeId BtuPerH { get; }

        /// <summary>
        /// Get Symbol type for Btu/h·ft²·°F
        /// </summary>
        IForgeTypeId BtuPerHFtDegreeF { get; }

        /// <summary>
        /// Get Symbol type for Btu/(h·ft²)
        /// </summary>
        IForgeTypeId BtuPerHFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for Btu/(h·ft²·°F)
        /// </summary>
        IForgeTypeId BtuPerHFtSup2DegreeF { get; }

        /// <summary>
        /// Get Symbol type for Btu/(h·ft³)
        /// </summary>
        IForgeTypeId BtuPerHFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for Btu/lb
        /// </summary>
        IForgeTypeId BtuPerLb { get; }

        /// <summary>
        /// Get Symbol type for Btu/lb·°F
        /// </summary>
        IForgeTypeId BtuPerLbDegreeF { get; }

        /// <summary>
        /// Get Symbol type for Btu/s
        /// </summary>
        IForgeTypeId BtuPerS { get; }

        /// <summary>
        /// Get Symbol type for cal
        /// </summary>
        IForgeTypeId Cal { get; }

        /// <summary>
        /// Get Symbol type for cal/s
        /// </summary>
        IForgeTypeId CalPerS { get; }

        /// <summary>
        /// Get Symbol type for cd (candela)
        /// </summary>
        IForgeTypeId Cd { get; }

        /// <summary>
        /// Get Symbol type for cd/ft²
        /// </summary>
        IForgeTypeId CdPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for cd/m²
        /// </summary>
        IForgeTypeId CdPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for cf (cubic foot)
        /// </summary>
        IForgeTypeId Cf { get; }

        /// <summary>
        /// Get Symbol type for cfh
        /// </summary>
        IForgeTypeId Cfh { get; }

        /// <summary>
        /// Get Symbol type for cfm
        /// </summary>
        IForgeTypeId Cfm { get; }

        /// <summary>
        /// Get Symbol type for cfm/cf
        /// </summary>
        IForgeTypeId CfmPerCf { get; }

        /// <summary>
        /// Get Symbol type for cfm/ft²
        /// </summary>
        IForgeTypeId CfmPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for cfm/ft³
        /// </summary>
        IForgeTypeId CfmPerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for cfm/sf
        /// </summary>
        IForgeTypeId CfmPerSf { get; }
 
        /// <summary>
        /// Get Symbol type for cfm/ton
        /// </summary>
        IForgeTypeId CfmPerTon { get; }

        /// <summary>
        /// Chinese Hong Kong Dollar currency
        /// </summary>
        IForgeTypeId ChineseHongKongDollar { get; }

        /// <summary>
        /// Get Symbol type for cm
        /// </summary>
        IForgeTypeId Cm { get; }

        /// <summary>
        /// Get Symbol type for cm^2
        /// </summary>
        IForgeTypeId CmCaret2 { get; }

        /// <summary>
        /// Get Symbol type for cm^3
        /// </summary>
        IForgeTypeId CmCaret3 { get; }

        /// <summary>
        /// Get Symbol type for cmh (cubic meter per hour)
        /// </summary>
        IForgeTypeId Cmh { get; }

        /// <summary>
        /// Get Symbol type for cm/min
        /// </summary>
        IForgeTypeId CmPerMin { get; }

        /// <summary>
        /// Get Symbol type for cms (cubic meter per second)
        /// </summary>
        IForgeTypeId Cms { get; }

        /// <summary>
        /// Get Symbol type for cm²
        /// </summary>
        IForgeTypeId CmSup2 { get; }

        /// <summary>
        /// Get Symbol type for cm²/m
        /// </summary>
        IForgeTypeId CmSup2PerM { get; }

        /// <summary>
        /// Get Symbol type for cm³
        /// </summary>
        IForgeTypeId CmSup3 { get; }

        /// <summary>
        /// Get Symbol type for cm⁴
        /// </summary>
        IForgeTypeId CmSup4 { get; }

        /// <summary>
        /// Get Symbol type for cm⁶
        /// </summary>
        IForgeTypeId CmSup6 { get; }

        /// <summary>
        /// Get Symbol type for 1:1
        /// </summary>
        IForgeTypeId Colon1 { get; }

        /// <summary>
        /// Get Symbol type for 1:10
        /// </summary>
        IForgeTypeId Colon10 { get; }

        /// <summary>
        /// Get Symbol type for 1:12
        /// </summary>
        IForgeTypeId Colon12 { get; }

        /// <summary>
        /// Get Symbol type for cP
        /// </summary>
        IForgeTypeId CP { get; }

        /// <summary>
        /// Get Symbol type for cps
        /// </summary>
        IForgeTypeId Cps { get; }

        /// <summary>
        /// Get Symbol type for custom
        /// </summary>
        IForgeTypeId Custom { get; }

        /// <summary>
        /// Get Symbol type for cy
        /// </summary>
        IForgeTypeId Cy { get; }

        /// <summary>
        /// Get Symbol type for daN
        /// </summary>
        IForgeTypeId DaN { get; }

        /// <summary>
        /// Get Symbol type for daN·m
        /// </summary>
        IForgeTypeId DaNDashM { get; }

        /// <summary>
        /// Get Symbol type for daN·m/m
        /// </summary>
        IForgeTypeId DaNDashMPerM { get; }

        /// <summary>
        /// Get Symbol type for daN/m
        /// </summary>
        IForgeTypeId DaNPerM { get; }

        /// <summary>
        /// Get Symbol type for daN/m²
        /// </summary>
        IForgeTypeId DaNPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for degree
        /// </summary>
        IForgeTypeId Degree { get; }

        /// <summary>
        /// Get Symbol type for °C
        /// </summary>
        IForgeTypeId DegreeC { get; }

        /// <summary>
        /// Get Symbol type for °C(I)
        /// </summary>
        IForgeTypeId DegreeCInterval { get; }

        /// <summary>
        /// Get Symbol type for °F
        /// </summary>
        IForgeTypeId DegreeF { get; }

        /// <summary>
        /// Get Symbol type for °F(I)
        /// </summary>
        IForgeTypeId DegreeFInterval { get; }

        /// <summary>
        /// Get Symbol type for °R
        /// </summary>
        IForgeTypeId DegreeR { get; }

        /// <summary>
        /// Get Symbol type for °R(I)
        /// </summary>
        IForgeTypeId DegreeRInterval { get; }

        /// <summary>
        /// Get Symbol type for ΔdegreeC
        /// </summary>
        IForgeTypeId DeltaDegreeC { get; }

        /// <summary>
        /// Get Symbol type for ΔdegreeF
        /// </summary>
        IForgeTypeId DeltaDegreeF { get; }

        /// <summary>
        /// Get Symbol type for ΔdegreeR
        /// </summary>
        IForgeTypeId DeltaDegreeR { get; }

        /// <summary>
        /// Get Symbol type for ΔK
        /// </summary>
        IForgeTypeId DeltaK { get; }

        /// <summary>
        /// Get Symbol type for dm
        /// </summary>
        IForgeTypeId Dm { get; }

        /// <summary>
        /// Dollar/h*BTU
        /// </summary>
        IForgeTypeId DollarHPerBtu { get; }

        /// <summary>
        /// Dollar/BTU
        /// </summary>
        IForgeTypeId DollarPerBtu { get; }

        /// <summary>
        /// Dollar/ft²
        /// </summary>
        IForgeTypeId DollarPerFtSup2 { get; }

        /// <summary>
        /// Dollar/m²
        /// </summary>
        IForgeTypeId DollarPerMSup2 { get; }

        /// <summary>
        /// Dollar/W
        /// </summary>
        IForgeTypeId DollarPerW { get; }

        /// <summary>
        /// Dollar/W*h
        /// </summary>
        IForgeTypeId DollarPerWH { get; }

        /// <summary>
        /// Dong currency
        /// </summary>
        IForgeTypeId Dong { get; }

        /// <summary>
        /// Euro currency - Prefix
        /// </summary>
        IForgeTypeId EuroPrefix { get; }

        /// <summary>
        /// Euro currency - Suffix
        /// </summary>
        IForgeTypeId EuroSuffix { get; }

        /// <summary>
        /// Get Symbol type for fc
        /// </summary>
        IForgeTypeId Fc { get; }

        /// <summary>
        /// Get Symbol type for feet of water
        /// </summary>
        IForgeTypeId FeetOfWater { get; }

        /// <summary>
        /// Get Symbol type for feet of water per 100ft
        /// </summary>
        IForgeTypeId FeetOfWaterPer100ft { get; }

        /// <summary>
        /// Get Symbol type for fL
        /// </summary>
        IForgeTypeId FL { get; }

        /// <summary>
        /// Get Symbol type for fl
        /// </summary>
        IForgeTypeId FlLowercase { get; }

        /// <summary>
        /// foot symbol (')
        /// </summary>
        IForgeTypeId FootSingleQuote { get; }

        /// <summary>
        /// Get Symbol type for fpm
        /// </summary>
        IForgeTypeId Fpm { get; }

        /// <summary>
        /// Get Symbol type for fps
        /// </summary>
        IForgeTypeId Fps { get; }

        /// <summary>
        /// Get Symbol type for Ft
        /// </summary>
        IForgeTypeId Ft { get; }

        /// <summary>
        /// Get Symbol type for ftc
        /// </summary>
        IForgeTypeId Ftc { get; }

        /// <summary>
        /// Get Symbol type for ft^2 (square foot)
        /// </summary>
        IForgeTypeId FtCaret2 { get; }

        /// <summary>
        /// Get Symbol type for ft^3 (cubic foot)
        /// </summary>
        IForgeTypeId FtCaret3 { get; }

        /// <summary>
        /// Get Symbol type for ft H2O
        /// </summary>
        IForgeTypeId FtH2O { get; }

        /// <summary>
        /// Get Symbol type for ft H2O per 100ft
        /// </summary>
        IForgeTypeId FtH2OPer100ft { get; }

        /// <summary>
        /// Get Symbol type for ftl
        /// </summary>
        IForgeTypeId FtL { get; }

        /// <summary>
        /// Get Symbol type for ft of water
        /// </summary>
        IForgeTypeId FtOfWater { get; }

        /// <summary>
        /// Get Symbol type for ft of water per 100ft
        /// </summary>
        IForgeTypeId FtOfWaterPer100ft { get; }

        /// <summary>
        /// Get Symbol type for ft/klbf
        /// </summary>
        IForgeTypeId FtPerKip { get; }

        /// <summary>
        /// Get Symbol type for ft/min
        /// </summary>
        IForgeTypeId FtPerMin { get; }

        /// <summary>
        /// Get Symbol type for ft/s
        /// </summary>
        IForgeTypeId FtPerS { get; }

        /// <summary>
        /// Get Symbol type for ft/s^2
        /// </summary>
        IForgeTypeId FtPerSSup2 { get; }

        /// <summary>
        /// Get Symbol type for ft²
        /// </summary>
        IForgeTypeId FtSup2 { get; }

        /// <summary>
        /// Get Symbol type for ft^2·h/Kbtu
        /// </summary>
        IForgeTypeId FtSup2HPerKbtu { get; }

        /// <summary>
        /// Get Symbol type for ft^2/ft
        /// </summary>
        IForgeTypeId FtSup2PerFt { get; }

        /// <summary>
        /// Get Symbol type for ft²/klbf
        /// </summary>
        IForgeTypeId FtSup2PerKip { get; }

        /// <summary>
        /// Get Symbol type for ft²/mbh
        /// </summary>
        IForgeTypeId FtSup2PerMbh { get; }

        /// <summary>
        /// Get Symbol type for ft²/s
        /// </summary>
        IForgeTypeId FtSup2PerS { get; }

        /// <summary>
        /// Get Symbol type for ft^2/ton
        /// </summary>
        IForgeTypeId FtSup2PerTon { get; }

        /// <summary>
        /// Get Symbol type for ft³
        /// </summary>
        IForgeTypeId FtSup3 { get; }

        /// <summary>
        /// Get Symbol type for ft^3·h/(min·Btu)
        /// </summary>
        IForgeTypeId FtSup3HPerMinBtu { get; }

        /// <summary>
        /// Get Symbol type for ft^3/h
        /// </summary>
        IForgeTypeId FtSup3PerH { get; }

        /// <summary>
        /// Get Symbol type for ft^3/klbf
        /// </summary>
        IForgeTypeId FtSup3PerKip { get; }

        /// <summary>
        /// Get Symbol type for ft^3/lbm
        /// </summary>
        IForgeTypeId FtSup3PerLbMass { get; }

        /// <summary>
        /// Get Symbol type for ft^3/min
        /// </summary>
        IForgeTypeId FtSup3PerMin { get; }

        /// <summary>
        /// Get Symbol type for ft⁴
        /// </summary>
        IForgeTypeId FtSup4 { get; }

        /// <summary>
        /// Get Symbol type for ft⁶
        /// </summary>
        IForgeTypeId FtSup6 { get; }

        /// <summary>
        /// Get Symbol type for gal
        /// </summary>
        IForgeTypeId Gal { get; }

        /// <summary>
        /// Get Symbol type for gal/h
        /// </summary>
        IForgeTypeId GalPerH { get; }

        /// <summary>
        /// Get Symbol type for gal/min
        /// </summary>
        IForgeTypeId GalPerMin { get; }

        /// <summary>
        /// Get Symbol type for GJ
        /// </summary>
        IForgeTypeId GJ { get; }

        /// <summary>
        /// Get Symbol type for gph
        /// </summary>
        IForgeTypeId Gph { get; }

        /// <summary>
        /// Get Symbol type for gpm
        /// </summary>
        IForgeTypeId Gpm { get; }

        /// <summary>
        /// Get Symbol type for grad
        /// </summary>
        IForgeTypeId Grad { get; }

        /// <summary>
        /// Vapor permeability: SI-GRAIN, Metric-NGPAS, I-PERM
        /// </summary>
        IForgeTypeId GrPerHFtSup2InHg { get; }

        /// <summary>
        /// Get Symbol type for hectare
        /// </summary>
        IForgeTypeId Hectare { get; }

        /// <summary>
        /// Get Symbol type for h·ft²·°F/Btu
        /// </summary>
        IForgeTypeId HFtSup2DegreeFPerBtu { get; }

        /// <summary>
        /// Get Symbol type for h (Hour)
        /// </summary>
        IForgeTypeId Hour { get; }

        /// <summary>
        /// Get Symbol type for Hp
        /// </summary>
        IForgeTypeId Hp { get; }

        /// <summary>
        /// Get Symbol type for Hz
        /// </summary>
        IForgeTypeId Hz { get; }

        /// <summary>
        /// Get Symbol type for in
        /// </summary>
        IForgeTypeId In { get; }

        /// <summary>
        /// Get Symbol type for in^2 (square inch)
        /// </summary>
        IForgeTypeId InCaret2 { get; }

        /// <summary>
        /// Get Symbol type for in^3 (cubic inch)
        /// </summary>
        IForgeTypeId InCaret3 { get; }

        /// <summary>
        /// inch symbol (")
        /// </summary>
        IForgeTypeId InchDoubleQuote { get; }

        /// <summary>
        /// Get Symbol type for inH2O
        /// </summary>
        IForgeTypeId InDashWg { get; }

        /// <summary>
        /// Get Symbol type for inWg per 100ft
        /// </summary>
        IForgeTypeId InDashWgPer100ft { get; }

        /// <summary>
        /// Get Symbol type for inHg
        /// </summary>
        IForgeTypeId InHg { get; }

        /// <summary>
        /// Get Symbol type for in/s^2
        /// </summary>
        IForgeTypeId InPerSSup2 { get; }

        /// <summary>
        /// Get Symbol type for in²
        /// </summary>
        IForgeTypeId InSup2 { get; }

        /// <summary>
        /// Get Symbol type for in^2/ft
        /// </summary>
        IForgeTypeId InSup2PerFt { get; }

        /// <summary>
        /// Get Symbol type for in³
        /// </summary>
        IForgeTypeId InSup3 { get; }

        /// <summary>
        /// Get Symbol type for in⁴
        /// </summary>
        IForgeTypeId InSup4 { get; }

        /// <summary>
        /// Get Symbol type for in⁶
        /// </summary>
        IForgeTypeId InSup6 { get; }

        /// <summary>
        /// Get Symbol type for 1/°C
        /// </summary>
        IForgeTypeId InvDegreeC { get; }

        /// <summary>
        /// Get Symbol type for 1/°F
        /// </summary>
        IForgeTypeId InvDegreeF { get; }

        /// <summary>
        /// Get Symbol type for 1/kip
        /// </summary>
        IForgeTypeId InvKip { get; }

        /// <summary>
        /// Get Symbol type for 1/kN
        /// </summary>
        IForgeTypeId InvKN { get; }

        /// <summary>
        /// Get Symbol type for J
        /// </summary>
        IForgeTypeId Joule { get; }

        /// <summary>
        /// Get Symbol type for J/g
        /// </summary>
        IForgeTypeId JPerG { get; }

        /// <summary>
        /// Get Symbol type for J/gm°C
        /// </summary>
        IForgeTypeId JPerGDegreeC { get; }

        /// <summary>
        /// Get Symbol type for J/K
        /// </summary>
        IForgeTypeId JPerK { get; }

        /// <summary>
        /// Get Symbol type for J/kgm°C
        /// </summary>
        IForgeTypeId JPerKgDegreeC { get; }

        /// <summary>
        /// Get Symbol type for J/(m²·K)
        /// </summary>
        IForgeTypeId JPerMSup2K { get; }

        /// <summary>
        /// Get Symbol type for kA
        /// </summary>
        IForgeTypeId KA { get; }

        /// <summary>
        /// Get Symbol type for kBtu
        /// </summary>
        IForgeTypeId KBtu { get; }

        /// <summary>
        /// Get Symbol type for kcal
        /// </summary>
        IForgeTypeId Kcal { get; }

        /// <summary>
        /// Get Symbol type for kcal/s
        /// </summary>
        IForgeTypeId KcalPerS { get; }

        /// <summary>
        /// Get Symbol type for K (Kelvin)
        /// </summary>
        IForgeTypeId Kelvin { get; }

        /// <summary>
        /// Get Symbol type for K(I)
        /// </summary>
        IForgeTypeId KelvinInterval { get; }

        /// <summary>
        /// Get Symbol type for kg
        /// </summary>
        IForgeTypeId Kg { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/Btu
        /// </summary>
        IForgeTypeId KgCO2ePerBtu { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/ft
        /// </summary>
        IForgeTypeId KgCO2ePerFt { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/ft²
        /// </summary>
        IForgeTypeId KgCO2ePerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/ft³
        /// </summary>
        IForgeTypeId KgCO2ePerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/item
        /// </summary>
        IForgeTypeId KgCO2ePerItem { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/kBtu
        /// </summary>
        IForgeTypeId KgCO2ePerKBtu { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/kg
        /// </summary>
        IForgeTypeId KgCO2ePerKg { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/kWh
        /// </summary>
        IForgeTypeId KgCO2ePerKWh { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/lb
        /// </summary>
        IForgeTypeId KgCO2ePerLb { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/m
        /// </summary>
        IForgeTypeId KgCO2ePerM { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/MBtu
        /// </summary>
        IForgeTypeId KgCO2ePerMBtu { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/m²
        /// </summary>
        IForgeTypeId KgCO2ePerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/m³
        /// </summary>
        IForgeTypeId KgCO2ePerMSup3 { get; }

        /// <summary>
        /// Get Symbol type for kgCO2e/MWh
        /// </summary>
        IForgeTypeId KgCO2ePerMWh { get; }

        /// <summary>
        /// Get Symbol type for kgf
        /// </summary>
        IForgeTypeId Kgf { get; }

        /// <summary>
        /// Get Symbol type for kgf·m
        /// </summary>
        IForgeTypeId KgfDashM { get; }

        /// <summary>
        /// Get Symbol type for kgf·m/m
        /// </summary>
        IForgeTypeId KgfDashMPerM { get; }

        /// <summary>
        /// Get Symbol type for kgf/m
        /// </summary>
        IForgeTypeId KgfPerM { get; }

        /// <summary>
        /// Get Symbol type for kgf/m²
        /// </summary>
        IForgeTypeId KgfPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for kg/h
        /// </summary>
        IForgeTypeId KgPerH { get; }

        /// <summary>
        /// Get Symbol type for kg/(kg·K)
        /// </summary>
        IForgeTypeId KgPerKgK { get; }

        /// <summary>
        /// Get Symbol type for kg/m
        /// </summary>
        IForgeTypeId KgPerM { get; }

        /// <summary>
        /// Get Symbol type for kg/m·h
        /// </summary>
        IForgeTypeId KgPerMH { get; }

        /// <summary>
        /// Get Symbol type for kg/min
        /// </summary>
        IForgeTypeId KgPerMin { get; }

        /// <summary>
        /// Get Symbol type for kg/m·s
        /// </summary>
        IForgeTypeId KgPerMS { get; }

        /// <summary>
        /// Get Symbol type for kg/m²
        /// </summary>
        IForgeTypeId KgPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for kg/m³
        /// </summary>
        IForgeTypeId KgPerMSup3 { get; }

        /// <summary>
        /// Get Symbol type for kg/s
        /// </summary>
        IForgeTypeId KgPerS { get; }

        /// <summary>
        /// Get Symbol type for kip
        /// </summary>
        IForgeTypeId Kip { get; }

        /// <summary>
        /// Get Symbol type for kip·ft
        /// </summary>
        IForgeTypeId KipDashFt { get; }

        /// <summary>
        /// Get Symbol type for kip·ft/°
        /// </summary>
        IForgeTypeId KipDashFtPerDegree { get; }

        /// <summary>
        /// Get Symbol type for kip·ft/°/ft
        /// </summary>
        IForgeTypeId KipDashFtPerDegreePerFt { get; }

        /// <summary>
        /// Get Symbol type for kip·ft/ft
        /// </summary>
        IForgeTypeId KipDashFtPerFt { get; }

        /// <summary>
        /// Get Symbol type for kip/ft
        /// </summary>
        IForgeTypeId KipPerFt { get; }

        /// <summary>
        /// Get Symbol type for kip/ft²
        /// </summary>
        IForgeTypeId KipPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for kip/ft³
        /// </summary>
        IForgeTypeId KipPerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for kip/in
        /// </summary>
        IForgeTypeId KipPerIn { get; }

        /// <summary>
        /// Get Symbol type for kip/in²
        /// </summary>
        IForgeTypeId KipPerInSup2 { get; }

        /// <summary>
        /// Get Symbol type for kip/in³
        /// </summary>
        IForgeTypeId KipPerInSup3 { get; }

        /// <summary>
        /// Get Symbol type for kJ
        /// </summary>
        IForgeTypeId KJ { get; }

        /// <summary>
        /// Get Symbol type for kJ/K
        /// </summary>
        IForgeTypeId KJPerK { get; }

        /// <summary>
        /// Get Symbol type for kJ/(m²·K)
        /// </summary>
        IForgeTypeId KJPerMSup2K { get; }

        /// <summary>
        /// Get Symbol type for km/h (kilometers per hour)
        /// </summary>
        IForgeTypeId KmPerH { get; }

        /// <summary>
        /// Get Symbol type for km/s^2 (kilometers per second squared)
        /// </summary>
        IForgeTypeId KmPerSSup2 { get; }

        /// <summary>
        /// Get Symbol type for kN
        /// </summary>
        IForgeTypeId KN { get; }

        /// <summary>
        /// Get Symbol type for kN·m
        /// </summary>
        IForgeTypeId KNDashM { get; }

        /// <summary>
        /// Get Symbol type for kN·m/°
        /// </summary>
        IForgeTypeId KNDashMPerDegree { get; }

        /// <summary>
        /// Get Symbol type for kN·m/°/m
        /// </summary>
        IForgeTypeId KNDashMPerDegreePerM { get; }

        /// <summary>
        /// Get Symbol type for kN·m/m
        /// </summary>
        IForgeTypeId KNDashMPerM { get; }

        /// <summary>
        /// Get Symbol type for kN/cm²
        /// </summary>
        IForgeTypeId KNPerCmSup2 { get; }

        /// <summary>
        /// Get Symbol type for kN/m
        /// </summary>
        IForgeTypeId KNPerM { get; }

        /// <summary>
        /// Get Symbol type for kN/mm2
        /// </summary>
        IForgeTypeId KNPerMmSup2 { get; }

        /// <summary>
        /// Get Symbol type for kN/m²
        /// </summary>
        IForgeTypeId KNPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for kN/m³
        /// </summary>
        IForgeTypeId KNPerMSup3 { get; }

        /// <summary>
        /// Get Symbol type for kPa
        /// </summary>
        IForgeTypeId KPa { get; }

        /// <summary>
        /// Krone currency
        /// </summary>
        IForgeTypeId Krone { get; }

        /// <summary>
        /// Get Symbol type for ksf
        /// </summary>
        IForgeTypeId Ksf { get; }

        /// <summary>
        /// Get Symbol type for ksi
        /// </summary>
        IForgeTypeId Ksi { get; }

        /// <summary>
        /// Get Symbol type for kV
        /// </summary>
        IForgeTypeId KV { get; }

        /// <summary>
        /// Get Symbol type for kVA
        /// </summary>
        IForgeTypeId KVA { get; }

        /// <summary>
        /// Get Symbol type for kW
        /// </summary>
        IForgeTypeId KW { get; }

        /// <summary>
        /// Get Symbol type for kW·h
        /// </summary>
        IForgeTypeId KWh { get; }

        /// <summary>
        /// Get Symbol type for lbf
        /// </summary>
        IForgeTypeId Lbf { get; }

        /// <summary>
        /// Get Symbol type for lbf·ft
        /// </summary>
        IForgeTypeId LbfDashFt { get; }

        /// <summary>
        /// Get Symbol type for lbf·ft /ft
        /// </summary>
        IForgeTypeId LbfDashFtPerFt { get; }

        /// <summary>
        /// Get Symbol type for lbForce
        /// </summary>
        IForgeTypeId LbForce { get; }

        /// <summary>
        /// Get Symbol type for lbForce·ft
        /// </summary>
        IForgeTypeId LbForceDashFt { get; }

        /// <summary>
        /// Get Symbol type for lbForce·ft /ft
        /// </summary>
        IForgeTypeId LbForceDashFtPerFt { get; }

        /// <summary>
        /// Get Symbol type for lbForce/ft
        /// </summary>
        IForgeTypeId LbForcePerFt { get; }

        /// <summary>
        /// Get Symbol type for lbForce/ft²
        /// </summary>
        IForgeTypeId LbForcePerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for lbForce/ft³
        /// </summary>
        IForgeTypeId LbForcePerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for lbForce/in²
        /// </summary>
        IForgeTypeId LbForcePerInSup2 { get; }

        /// <summary>
        /// Get Symbol type for lbForce·s/ft²
        /// </summary>
        IForgeTypeId LbForceSPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for lbf/ft
        /// </summary>
        IForgeTypeId LbfPerFt { get; }

        /// <summary>
        /// Get Symbol type for lbf/ft²
        /// </summary>
        IForgeTypeId LbfPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for lbf/ft³
        /// </summary>
        IForgeTypeId LbfPerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for lbf/in²
        /// </summary>
        IForgeTypeId LbfPerInSup2 { get; }

        /// <summary>
        /// Get Symbol type for lbm
        /// </summary>
        IForgeTypeId Lbm { get; }

        /// <summary>
        /// Get Symbol type for lbm
        /// </summary>
        IForgeTypeId LbMass { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft
        /// </summary>
        IForgeTypeId LbMassPerFt { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft·h
        /// </summary>
        IForgeTypeId LbMassPerFtDashH { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft·s
        /// </summary>
        IForgeTypeId LbMassPerFtDashS { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft²
        /// </summary>
        IForgeTypeId LbMassPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft³
        /// </summary>
        IForgeTypeId LbMassPerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for lbm/h
        /// </summary>
        IForgeTypeId LbMassPerH { get; }

        /// <summary>
        /// Get Symbol type for lbm/in³
        /// </summary>
        IForgeTypeId LbMassPerInSup3 { get; }

        /// <summary>
        /// Get Symbol type for lbm/(lb·°F)
        /// </summary>
        IForgeTypeId LbMassPerLbDegreeF { get; }

        /// <summary>
        /// Get Symbol type for lbm/min
        /// </summary>
        IForgeTypeId LbMassPerMin { get; }

        /// <summary>
        /// Get Symbol type for lbm/s
        /// </summary>
        IForgeTypeId LbMassPerS { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft
        /// </summary>
        IForgeTypeId LbmPerFt { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft·h
        /// </summary>
        IForgeTypeId LbmPerFtDashH { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft·s
        /// </summary>
        IForgeTypeId LbmPerFtDashS { get; }

        /// <summary>
        /// Get Symbol type for lbm/ft³
        /// </summary>
        IForgeTypeId LbmPerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for lbm/in³
        /// </summary>
        IForgeTypeId LbmPerInSup3 { get; }

        /// <summary>
        /// Get Symbol type for lf
        /// </summary>
        IForgeTypeId Lf { get; }

        /// <summary>
        /// Get Symbol type for l
        /// </summary>
        IForgeTypeId Liter { get; }

        /// <summary>
        /// Get Symbol type for lm
        /// </summary>
        IForgeTypeId Lm { get; }

        /// <summary>
        /// Get Symbol type for lm/w
        /// </summary>
        IForgeTypeId LmPerW { get; }

        /// <summary>
        /// Get Symbol type for L/h
        /// </summary>
        IForgeTypeId LPerH { get; }

        /// <summary>
        /// Get Symbol type for L/min
        /// </summary>
        IForgeTypeId LPerMin { get; }

        /// <summary>
        /// Get Symbol type for L/s
        /// </summary>
        IForgeTypeId LPerS { get; }

        /// <summary>
        /// Get Symbol type for L/s/kW
        /// </summary>
        IForgeTypeId LPerSKw { get; }

        /// <summary>
        /// Get Symbol type for L/s/m²
        /// </summary>
        IForgeTypeId LPerSMSup2 { get; }

        /// <summary>
        /// Get Symbol type for L/s/m³
        /// </summary>
        IForgeTypeId LPerSMSup3 { get; }

        /// <summary>
        /// Get Symbol type for Lpm
        /// </summary>
        IForgeTypeId Lpm { get; }

        /// <summary>
        /// Get Symbol type for lp/s
        /// </summary>
        IForgeTypeId Lps { get; }

        /// <summary>
        /// Get Symbol type for lp/s/m^2
        /// </summary>
        IForgeTypeId LpsPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for lx
        /// </summary>
        IForgeTypeId Lx { get; }

        /// <summary>
        /// Get Symbol type for MA
        /// </summary>
        IForgeTypeId MA { get; }

        /// <summary>
        /// Get Symbol type for Mbh
        /// </summary>
        IForgeTypeId Mbh { get; }

        /// <summary>
        /// Get Symbol type for MBtu
        /// </summary>
        IForgeTypeId MBtu { get; }

        /// <summary>
        /// Get Symbol type for m^2
        /// </summary>
        IForgeTypeId MCaret2 { get; }

        /// <summary>
        /// Get Symbol type for m^3
        /// </summary>
        IForgeTypeId MCaret3 { get; }

        /// <summary>
        /// Get Symbol type for m (Meter)
        /// </summary>
        IForgeTypeId Meter { get; }

        /// <summary>
        /// Get Symbol type for mH2O
        /// </summary>
        IForgeTypeId MH2O { get; }

        /// <summary>
        /// Get Symbol type for mH2OPerM
        /// </summary>
        IForgeTypeId MH2OPerM { get; }

        /// <summary>
        /// Get Symbol type for min
        /// </summary>
        IForgeTypeId Min { get; }

        /// <summary>
        /// Get Symbol type for mile/s^2
        /// </summary>
        IForgeTypeId MiPerSSup2 { get; }

        /// <summary>
        /// Get Symbol type for MJ
        /// </summary>
        IForgeTypeId MJ { get; }

        /// <summary>
        /// Get Symbol type for mm
        /// </summary>
        IForgeTypeId Mm { get; }

        /// <summary>
        /// Get Symbol type for mm^2
        /// </summary>
        IForgeTypeId MmCaret2 { get; }

        /// <summary>
        /// Get Symbol type for mm^3
        /// </summary>
        IForgeTypeId MmCaret3 { get; }

        /// <summary>
        /// Symbol type for mmH2O
        /// </summary>
        IForgeTypeId MmH2O { get; }

        /// <summary>
        /// Symbol type for mmH2OPerM
        /// </summary>
        IForgeTypeId MmH2OPerM { get; }

        /// <summary>
        /// Get Symbol type for mmHg
        /// </summary>
        IForgeTypeId MmHg { get; }

        /// <summary>
        /// Get Symbol type for mm²
        /// </summary>
        IForgeTypeId MmSup2 { get; }

        /// <summary>
        /// Get Symbol type for mm^2/m
        /// </summary>
        IForgeTypeId MmSup2PerM { get; }

        /// <summary>
        /// Get Symbol type for mm³
        /// </summary>
        IForgeTypeId MmSup3 { get; }

        /// <summary>
        /// Get Symbol type for mm⁴
        /// </summary>
        IForgeTypeId MmSup4 { get; }

        /// <summary>
        /// Get Symbol type for mm⁶
        /// </summary>
        IForgeTypeId MmSup6 { get; }

        /// <summary>
        /// Get Symbol type for MN
        /// </summary>
        IForgeTypeId MN { get; }

        /// <summary>
        /// Get Symbol type for MN·m
        /// </summary>
        IForgeTypeId MNDashM { get; }

        /// <summary>
        /// Get Symbol type for MN·m/m
        /// </summary>
        IForgeTypeId MNDashMPerM { get; }

        /// <summary>
        /// Get Symbol type for MN/m
        /// </summary>
        IForgeTypeId MNPerM { get; }

        /// <summary>
        /// Get Symbol type for MN/m²
        /// </summary>
        IForgeTypeId MNPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for MPa
        /// </summary>
        IForgeTypeId MPa { get; }

        /// <summary>
        /// Get Symbol type for m/kN
        /// </summary>
        IForgeTypeId MPerKN { get; }

        /// <summary>
        /// Get Symbol type for m/s
        /// </summary>
        IForgeTypeId MPerS { get; }

        /// <summary>
        /// Get Symbol type for m/s²
        /// </summary>
        IForgeTypeId MPerSSup2 { get; }

        /// <summary>
        /// Get Symbol type for mph
        /// </summary>
        IForgeTypeId Mph { get; }

        /// <summary>
        /// Get Symbol type for ms
        /// </summary>
        IForgeTypeId Ms { get; }

        /// <summary>
        /// Get Symbol type for m²
        /// </summary>
        IForgeTypeId MSup2 { get; }

        /// <summary>
        /// Get Symbol type for m²·K/W
        /// </summary>
        IForgeTypeId MSup2KPerW { get; }

        /// <summary>
        /// Get Symbol type for m²/kN
        /// </summary>
        IForgeTypeId MSup2PerKN { get; }

        /// <summary>
        /// Get Symbol type for m²/kW
        /// </summary>
        IForgeTypeId MSup2PerKw { get; }

        /// <summary>
        /// Get Symbol type for m²/m
        /// </summary>
        IForgeTypeId MSup2PerM { get; }

        /// <summary>
        /// Get Symbol type for m²/s
        /// </summary>
        IForgeTypeId MSup2PerS { get; }

        /// <summary>
        /// Get Symbol type for m³
        /// </summary>
        IForgeTypeId MSup3 { get; }

        /// <summary>
        /// Get Symbol type for m³/h
        /// </summary>
        IForgeTypeId MSup3PerH { get; }

        /// <summary>
        /// Get Symbol type for m³/h·m²
        /// </summary>
        IForgeTypeId MSup3PerHMSup2 { get; }

        /// <summary>
        /// Get Symbol type for m³/(h·m³)
        /// </summary>
        IForgeTypeId MSup3PerHMSup3 { get; }

        /// <summary>
        /// Get Symbol type for m³/kg
        /// </summary>
        IForgeTypeId MSup3PerKg { get; }

        /// <summary>
        /// Get Symbol type for m³/kN
        /// </summary>
        IForgeTypeId MSup3PerKN { get; }

        /// <summary>
        /// Get Symbol type for m³/s
        /// </summary>
        IForgeTypeId MSup3PerS { get; }

        /// <summary>
        /// Get Symbol type for m³/(W·s)
        /// </summary>
        IForgeTypeId MSup3PerWS { get; }

        /// <summary>
        /// Get Symbol type for m⁴
        /// </summary>
        IForgeTypeId MSup4 { get; }

        /// <summary>
        /// Get Symbol type for m⁶
        /// </summary>
        IForgeTypeId MSup6 { get; }

        /// <summary>
        /// Get Symbol type for mV
        /// </summary>
        IForgeTypeId MV { get; }

        /// <summary>
        /// Get Symbol type for MW
        /// </summary>
        IForgeTypeId MW { get; }

        /// <summary>
        /// Get Symbol type for N·m
        /// </summary>
        IForgeTypeId NDashM { get; }

        /// <summary>
        /// Get Symbol type for N·m/m
        /// </summary>
        IForgeTypeId NDashMPerM { get; }

        /// <summary>
        /// Get Symbol type for N (Newton)
        /// </summary>
        IForgeTypeId Newton { get; }

        /// <summary>
        /// Get Symbol type for ng/(Pa·s·m²)
        /// </summary>
        IForgeTypeId NgPerPaSMSup2 { get; }

        /// <summary>
        /// Get Symbol type for N/m
        /// </summary>
        IForgeTypeId NPerM { get; }

        /// <summary>
        /// Get Symbol type for N/mm²
        /// </summary>
        IForgeTypeId NPerMmSup2 { get; }

        /// <summary>
        /// Get Symbol type for N/m²
        /// </summary>
        IForgeTypeId NPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for N·s/m²
        /// </summary>
        IForgeTypeId NSPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for Ω·m
        /// </summary>
        IForgeTypeId OhmM { get; }

        /// <summary>
        /// Get Symbol type for 1:
        /// </summary>
        IForgeTypeId OneColon { get; }

        /// <summary>
        /// Get Symbol type for Pa
        /// </summary>
        IForgeTypeId Pa { get; }

        /// <summary>
        /// Get Symbol type for Pa·s
        /// </summary>
        IForgeTypeId PaDashS { get; }

        /// <summary>
        /// Get Symbol type for Pa/m
        /// </summary>
        IForgeTypeId PaPerM { get; }

        /// <summary>
        /// Get Symbol type for %
        /// </summary>
        IForgeTypeId Percent { get; }

        /// <summary>
        /// Get Symbol type for ‰ (per 1000)
        /// </summary>
        IForgeTypeId PerMille { get; }

        /// <summary>
        /// Get Symbol type for π
        /// </summary>
        IForgeTypeId Pi { get; }

        /// <summary>
        /// Get Symbol type for psf
        /// </summary>
        IForgeTypeId Psf { get; }

        /// <summary>
        /// Get Symbol type for psi
        /// </summary>
        IForgeTypeId Psi { get; }

        /// <summary>
        /// Get Symbol type for psia
        /// </summary>
        IForgeTypeId Psia { get; }

        /// <summary>
        /// Get Symbol type for psig
        /// </summary>
        IForgeTypeId Psig { get; }

        /// <summary>
        /// Get Symbol type for rad
        /// </summary>
        IForgeTypeId Rad { get; }

        /// <summary>
        /// Get Symbol type for rad/s
        /// </summary>
        IForgeTypeId RadPerS { get; }

        /// <summary>
        /// Get Symbol type for rpm
        /// </summary>
        IForgeTypeId Rpm { get; }

        /// <summary>
        /// Get Symbol type for rev/s
        /// </summary>
        IForgeTypeId Rps { get; }

        /// <summary>
        /// Get Symbol type for s (Second)
        /// </summary>
        IForgeTypeId Second { get; }

        /// <summary>
        /// Get Symbol type for sf
        /// </summary>
        IForgeTypeId Sf { get; }

        /// <summary>
        /// Get Symbol type for sf·h/Kbtu
        /// </summary>
        IForgeTypeId SfHPerKbtu { get; }

        /// <summary>
        /// Get Symbol type for sf/mbh
        /// </summary>
        IForgeTypeId SfPerMbh { get; }

        /// <summary>
        /// Get Symbol type for sf/ton
        /// </summary>
        IForgeTypeId SfPerTon { get; }

        /// <summary>
        /// Get Symbol type for shaku
        /// </summary>
        IForgeTypeId Shaku { get; }

        /// <summary>
        /// Shekel currency
        /// </summary>
        IForgeTypeId Shekel { get; }

        /// <summary>
        /// Get Symbol type for slope°
        /// </summary>
        IForgeTypeId SlopeDegree { get; }

        /// <summary>
        /// Get Symbol type for stf
        /// </summary>
        IForgeTypeId Stf { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/Btu
        /// </summary>
        IForgeTypeId TCO2ePerBtu { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/ft
        /// </summary>
        IForgeTypeId TCO2ePerFt { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/ft²
        /// </summary>
        IForgeTypeId TCO2ePerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/ft³
        /// </summary>
        IForgeTypeId TCO2ePerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/item
        /// </summary>
        IForgeTypeId TCO2ePerItem { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/kBtu
        /// </summary>
        IForgeTypeId TCO2ePerKBtu { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/kg
        /// </summary>
        IForgeTypeId TCO2ePerKg { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/kWh
        /// </summary>
        IForgeTypeId TCO2ePerKWh { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/lb
        /// </summary>
        IForgeTypeId TCO2ePerLb { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/m
        /// </summary>
        IForgeTypeId TCO2ePerM { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/MBtu
        /// </summary>
        IForgeTypeId TCO2ePerMBtu { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/m²
        /// </summary>
        IForgeTypeId TCO2ePerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/m³
        /// </summary>
        IForgeTypeId TCO2ePerMSup3 { get; }

        /// <summary>
        /// Get Symbol type for tCO2e/MWh
        /// </summary>
        IForgeTypeId TCO2ePerMWh { get; }

        /// <summary>
        /// Get Symbol type for tf
        /// </summary>
        IForgeTypeId Tf { get; }

        /// <summary>
        /// Get Symbol type for tf·m
        /// </summary>
        IForgeTypeId TfDashM { get; }

        /// <summary>
        /// Get Symbol type for tf·m/m
        /// </summary>
        IForgeTypeId TfDashMPerM { get; }

        /// <summary>
        /// Get Symbol type for tf/m
        /// </summary>
        IForgeTypeId TfPerM { get; }

        /// <summary>
        /// Get Symbol type for tf/m²
        /// </summary>
        IForgeTypeId TfPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for therm
        /// </summary>
        IForgeTypeId Therm { get; }

        /// <summary>
        /// Get Symbol type for ton
        /// </summary>
        IForgeTypeId Ton { get; }

        /// <summary>
        /// Get Symbol type for tonne
        /// </summary>
        IForgeTypeId Tonne { get; }

        /// <summary>
        /// Get Symbol type for ton of refrigeration
        /// </summary>
        IForgeTypeId TonOfRefrigeration { get; }

        /// <summary>
        /// Get Symbol type for tonsf
        /// </summary>
        IForgeTypeId Tonsf { get; }

        /// <summary>
        /// Get Symbol type for µin/in·°F
        /// </summary>

        IForgeTypeId UinPerInDegreeF { get; }

        /// <summary>
        /// UK Pound currency
        /// </summary>
        IForgeTypeId UkPound { get; }

        /// <summary>
        /// Get Symbol type for µm/m*°C
        /// </summary>
        IForgeTypeId UmPerMDegreeC { get; }

        /// <summary>
        /// US Dollar currency
        /// </summary>
        IForgeTypeId UsDollar { get; }

        /// <summary>
        /// Get Symbol type for usft
        /// </summary>
        IForgeTypeId Usft { get; }

        /// <summary>
        /// Get Symbol type for usgph
        /// </summary>
        IForgeTypeId Usgph { get; }

        /// <summary>
        /// Get Symbol type for usgpm
        /// </summary>

        IForgeTypeId Usgpm { get; }

        /// <summary>
        /// Get Symbol type for ST
        /// </summary>
        IForgeTypeId UsTonnesForceSt { get; }

        /// <summary>
        /// Get Symbol type for t
        /// </summary>
        IForgeTypeId UsTonnesForceT { get; }

        /// <summary>
        /// Get Symbol type for tons
        /// </summary>
        IForgeTypeId UsTonnesForceTons { get; }

        /// <summary>
        /// Get Symbol type for ST
        /// </summary>
        IForgeTypeId UsTonnesMassSt { get; }

        /// <summary>
        /// Get Symbol type for t
        /// </summary>
        IForgeTypeId UsTonnesMassT { get; }

        /// <summary>
        /// Get Symbol type for tons
        /// </summary>
        IForgeTypeId UsTonnesMassTons { get; }

        /// <summary>
        /// Get Symbol type for VA
        /// </summary>
        IForgeTypeId VA { get; }

        /// <summary>
        /// Get Symbol type for VA/ft²
        /// </summary>
        IForgeTypeId VAPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for VA/m²
        /// </summary>
        IForgeTypeId VAPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for V (Volt)
        /// </summary>
        IForgeTypeId Volt { get; }

        /// <summary>
        /// Get Symbol type for W (Watt)
        /// </summary>
        IForgeTypeId Watt { get; }

        /// <summary>
        /// Get Symbol type for Wmin/ft³
        /// </summary>
        IForgeTypeId WMinPerFtSup3 { get; }

        /// <summary>
        /// Won currency
        /// </summary>
        IForgeTypeId Won { get; }

        /// <summary>
        /// Get Symbol type for W/ft
        /// </summary>
        IForgeTypeId WPerFt { get; }

        /// <summary>
        /// Get Symbol type for W/ft²
        /// </summary>
        IForgeTypeId WPerFtSup2 { get; }

        /// <summary>
        /// Get Symbol type for W/ft³
        /// </summary>
        IForgeTypeId WPerFtSup3 { get; }

        /// <summary>
        /// Get Symbol type for W/m
        /// </summary>
        IForgeTypeId WPerM { get; }

        /// <summary>
        /// Get Symbol type for W/(m·K)
        /// </summary>
        IForgeTypeId WPerMK { get; }

        /// <summary>
        /// Get Symbol type for W/m²
        /// </summary>
        IForgeTypeId WPerMSup2 { get; }

        /// <summary>
        /// Get Symbol type for W/(m²·K)
        /// </summary>
        IForgeTypeId WPerMSup2K { get; }

        /// <summary>
        /// Get Symbol type for W/m³
        /// </summary>
        IForgeTypeId WPerMSup3 { get; }

        /// <summary>
        /// Get Symbol type for Ws/m³
        /// </summary>
        IForgeTypeId WSPerMSup3 { get; }

        /// <summary>
        /// Get Symbol type for yd^3 (cubic yard)
        /// </summary>
        IForgeTypeId YdCaret3 { get; }

        /// <summary>
        /// Get Symbol type for yd³
        /// </summary>
        IForgeTypeId YdSup3 { get; }

        /// <summary>
        /// Yen currency
        /// </summary>
        IForgeTypeId Yen { get; }
        #endregion
    }
}
