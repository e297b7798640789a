/*
 * Forwards unit and spec queries to Revit's static UnitUtils. Each IForgeTypeId argument is
 * unwrapped to its Revit ForgeTypeId, and each returned id is wrapped in a new ForgeTypeIdWrapper.
 * The class holds no state, so calls can come in any order. Every argument must be a
 * ForgeTypeIdWrapper: any other IForgeTypeId, or null, makes the as-cast give null, and the
 * WrappedValue access then throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Autodesk.ContentCatalog.Revit
{
    public class UnitUtilsWrapper : RevitCommon.IUnitUtils
    {
        public double Convert(double value, RevitCommon.IForgeTypeId currentUnitTypeId, RevitCommon.IForgeTypeId desiredUnitTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.Convert(value, (currentUnitTypeId as ForgeTypeIdWrapper).WrappedValue,
                (desiredUnitTypeId as ForgeTypeIdWrapper).WrappedValue);
        }

        public double ConvertFromInternalUnits(double value, RevitCommon.IForgeTypeId unitTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.ConvertFromInternalUnits(value, (unitTypeId as ForgeTypeIdWrapper).WrappedValue);
        }

        public double ConvertToInternalUnits(double value, RevitCommon.IForgeTypeId unitTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.ConvertToInternalUnits(value, (unitTypeId as ForgeTypeIdWrapper).WrappedValue);
        }

        public string GetTypeCatalogStringForUnit(RevitCommon.IForgeTypeId unitTypeId)
        {
            var wrappedValue = (unitTypeId as ForgeTypeIdWrapper).WrappedValue;
            // IsUnit is checked first, so an id that is not a unit returns null and is never
            // passed to GetTypeCatalogStringForUnit; callers must handle a null result.
            if (!Autodesk.Revit.DB.UnitUtils.IsUnit(wrappedValue)) return null;
            return Autodesk.Revit.DB.UnitUtils.GetTypeCatalogStringForUnit(wrappedValue);
        }

        public System.Collections.Generic.IList<RevitCommon.IForgeTypeId> GetValidUnits(RevitCommon.IForgeTypeId specTypeId)
        {
            // Builds a fresh list on each call, wrapping every Revit id. Cast widens the element
            // type to IForgeTypeId, because a List<ForgeTypeIdWrapper> is not an
            // IList<IForgeTypeId>.
            return Autodesk.Revit.DB.UnitUtils.GetValidUnits((specTypeId as ForgeTypeIdWrapper).WrappedValue).Select(x => new ForgeTypeIdWrapper(x)).Cast<RevitCommon.IForgeTypeId>().ToList();
        }

        public bool IsSymbol(RevitCommon.IForgeTypeId symbolTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.IsSymbol((symbolTypeId as ForgeTypeIdWrapper).WrappedValue);
        }

        public bool IsUnit(RevitCommon.IForgeTypeId unitTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.IsUnit((unitTypeId as ForgeTypeIdWrapper).WrappedValue);
        }

        public bool IsValidUnit(RevitCommon.IForgeTypeId specTypeId, RevitCommon.IForgeTypeId unitTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.IsValidUnit((specTypeId as ForgeTypeIdWrapper).WrappedValue,
                (unitTypeId as ForgeTypeIdWrapper).WrappedValue);
        }

        public string GetTypeCatalogStringForSpec(RevitCommon.IForgeTypeId specTypeId)
        {
            var x = (specTypeId as ForgeTypeIdWrapper).WrappedValue;
            // Follows the same guard as for units: a spec that is not measurable yields null and
            // never reaches GetTypeCatalogStringForSpec.
            if (!Autodesk.Revit.DB.UnitUtils.IsMeasurableSpec(x)) return null;
            return Autodesk.Revit.DB.UnitUtils.GetTypeCatalogStringForSpec(x);
        }

        public IList<RevitCommon.IForgeTypeId> GetAllDisciplines()
        {
            // These list getters copy Revit's collection into a new list, so editing the returned
            // list leaves Revit's collection unchanged.
            return Autodesk.Revit.DB.UnitUtils.GetAllDisciplines().Select(x => new ForgeTypeIdWrapper(x)).Cast<RevitCommon.IForgeTypeId>().ToList();
        }

        public IList<RevitCommon.IForgeTypeId> GetAllMeasurableSpecs()
        {
            return Autodesk.Revit.DB.UnitUtils.GetAllMeasurableSpecs().Select(x => new ForgeTypeIdWrapper(x)).Cast<RevitCommon.IForgeTypeId>().ToList();
        }

        public IList<RevitCommon.IForgeTypeId> GetAllUnits()
        {
            return Autodesk.Revit.DB.UnitUtils.GetAllUnits().Select(x => new ForgeTypeIdWrapper(x)).Cast<RevitCommon.IForgeTypeId>().ToList();
        }

        public RevitCommon.IForgeTypeId GetDiscipline(RevitCommon.IForgeTypeId specTypeId)
        {
            // Returns a new wrapper on every call, so two results for the same spec are distinct
            // objects.
            return new ForgeTypeIdWrapper(Autodesk.Revit.DB.UnitUtils.GetDiscipline((specTypeId as ForgeTypeIdWrapper).WrappedValue));
        }

        public bool IsMeasurableSpec(RevitCommon.IForgeTypeId specTypeId)
        {
            return Autodesk.Revit.DB.UnitUtils.IsMeasurableSpec((specTypeId as ForgeTypeIdWrapper).WrappedValue);
        }
    }
}
