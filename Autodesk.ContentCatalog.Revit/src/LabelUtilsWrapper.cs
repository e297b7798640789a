/*
 * Resolves user-facing labels for Revit enums and type ids through Revit's static LabelUtils.
 * Overloads taking a type id unwrap the ForgeTypeIdWrapper and call the matching LabelUtils
 * method. Overloads taking legacy enums first map the value through UnitsHelper to a type id
 * string, build a ForgeTypeId from it, and then call the type-id form, so those labels depend on
 * UnitsHelper's mapping. The class holds no state.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class LabelUtilsWrapper : ILabelUtils
    {
        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(BuiltInCategory)"/>
        public string GetLabelFor(IDocument doc, RevitCommon.BuiltInCategory bic)
        {
            // The enum value is cast straight to Revit's BuiltInCategory, so the common enum must
            // share Revit's numeric values.
            return LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInCategory)bic);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(BuiltInParameter)"/>
        public string GetLabelFor(RevitCommon.BuiltInParameter bip)
        {
            return LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInParameter)bip);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(gbXMLBuildingType, Autodesk.Revit.DB.Document)"/>
        public string GetLabelFor(RevitCommon.Enums.gbXMLBuildingType bt, IDocument doc)
        {
            // Building types are the only call here that passes the Revit document on, unwrapped
            // from a DocumentWrapper.
            return LabelUtils.GetLabelFor((Autodesk.Revit.DB.Analysis.gbXMLBuildingType)bt, (doc as DocumentWrapper).WrappedValue);
        }

        #region Forge Type
        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelForSymbol(ForgeTypeId)"/>
        public string GetLabelForSymbol(IForgeTypeId ft)
        {
            // An IForgeTypeId that is not a ForgeTypeIdWrapper gives null from the as cast, and
            // that null is passed to LabelUtils as is.
            return LabelUtils.GetLabelForSymbol((ft as ForgeTypeIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelForUnit(ForgeTypeId)"/>
        public string GetLabelForUnit(IForgeTypeId ft)
        {
            return LabelUtils.GetLabelForUnit((ft as ForgeTypeIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(DisplayUnitType)"/>
        [System.Obsolete("Use UnitTypeId")]
        public string GetLabelFor(RevitCommon.DisplayUnitType dut)
        {
            // On the legacy path, UnitsHelper turns the display unit into a unit type id string,
            // and the label comes from GetLabelForUnit on that id.
            return LabelUtils.GetLabelForUnit(
                new ForgeTypeId(UnitsHelper.DisplayUnitToUnit(dut)));
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(UnitSymbolType)"/>
        [System.Obsolete("Use SymbolTypeId")]
        public string GetLabelFor(RevitCommon.Enums.UnitSymbolType ust)
        {
            // Takes the same route as the display unit overload, but through the symbol mapping
            // and GetLabelForSymbol.
            return LabelUtils.GetLabelForSymbol(
                new ForgeTypeId(UnitsHelper.UnitSymbolToSymbol(ust)));
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(UnitType)"/>
        [System.Obsolete("Use SpecTypeId")]
        public string GetLabelFor(RevitCommon.Enums.UnitType ut)
        {
            // Unit types and parameter types both end up as spec ids, so both are labelled by
            // GetLabelForSpec.
            return LabelUtils.GetLabelForSpec(
                new ForgeTypeId(UnitsHelper.UnitToSpec(ut)));
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(ParameterType)"/>
        [System.Obsolete("Use SpecTypeId")]
        public string GetLabelFor(RevitCommon.ParameterType pt)
        {
            return LabelUtils.GetLabelForSpec(
                new ForgeTypeId(UnitsHelper.ParameterToSpec(pt)));
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelForSpec(ForgeTypeId)"/>
        public string GetLabelForSpec(IDocument doc, IForgeTypeId ft)
        {
            return LabelUtils.GetLabelForSpec((ft as ForgeTypeIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelForBuiltInParameter(ForgeTypeId)"/>
        public string GetLabelForBuiltInParameter(IForgeTypeId ft)
        {
            return LabelUtils.GetLabelForBuiltInParameter((ft as ForgeTypeIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelForDiscipline(ForgeTypeId)"/>
        public string GetLabelForDiscipline(IForgeTypeId ft)
        {
            return LabelUtils.GetLabelForDiscipline((ft as ForgeTypeIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelForGroup(ForgeTypeId)"/>
        public string GetLabelForGroup(IForgeTypeId ft)
        {
            return LabelUtils.GetLabelForGroup((ft as ForgeTypeIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LabelUtils.GetLabelFor(BuiltInParameterGroup)"/>
        public string GetLabelFor(RevitCommon.BuiltInParameterGroup bipg)
        {
            // Parameter groups follow the legacy route too: they are mapped to a group id and
            // labelled by GetLabelForGroup, like the type-id overload above.
            return LabelUtils.GetLabelForGroup(
                new ForgeTypeId(RevitCommon.Helpers.UnitsHelper.ParameterGroupToGroup(bipg)));
        }
        #endregion
    }
}
