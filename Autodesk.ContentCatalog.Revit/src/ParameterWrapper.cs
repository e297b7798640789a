/*
 * Adapts a Revit parameter to the IParameter contract: reads and writes go straight to the wrapped
 * parameter, and results that are Revit types are wrapped again on each access. Formula and
 * reporting members return fixed values and never consult Revit.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
  public class ParameterWrapper : IParameter
  {
    /// <summary>
    /// Can hold null; IsNull reports this, and every other member dereferences it, so they throw
    /// when it is null.
    /// </summary>
    private Autodesk.Revit.DB.Parameter _parameter;

    public ParameterWrapper(Autodesk.Revit.DB.Parameter parameter)
    {
      _parameter = parameter;
    }

    public IDefinition Definition => new DefinitionWrapper(_parameter.Definition);

    /// <summary>
    /// Reads the same Revit Id as the Id property, so both give equal wrapped ids.
    /// </summary>
    public IElementId ElementId => new ElementIdWrapper(_parameter.Id);

    public Guid? GUID => new Guid?(_parameter.GUID);

    public bool HasValue => _parameter.HasValue;

    public IElementId Id => new ElementIdWrapper(_parameter.Id);

    public bool IsReadOnly => ((APIObject) _parameter).IsReadOnly;

    public bool IsShared => _parameter.IsShared;

    public Autodesk.ContentCatalog.RevitCommon.StorageType StorageType => (Autodesk.ContentCatalog.RevitCommon.StorageType)_parameter.StorageType;

    public bool UserModifiable => _parameter.UserModifiable;

    /// <summary>
    /// These five members return constants whatever the wrapped parameter holds, so no Revit
    /// formula or reporting state ever reaches callers through this class.
    /// </summary>
    public bool IsReporting => false;

    public bool IsDeterminedByFormula => false;

    public bool IsInstance => false;

    public string Formula => (string) null;

    public bool CanAssignFormula => false;

    public bool IsNull => _parameter == null;

    [Obsolete("Use GetUnitTypeId")]
    public Autodesk.ContentCatalog.RevitCommon.DisplayUnitType DisplayUnitType => UnitsHelper.UnitToDisplayUnit(_parameter.GetUnitTypeId().TypeId);

    public IForgeTypeId GetUnitTypeId()
    {
      return new ForgeTypeIdWrapper(_parameter.GetUnitTypeId());
    }

    public string AsString() => _parameter.AsString();

    public int AsInteger() => _parameter.AsInteger();

    public double AsDouble() => _parameter.AsDouble();

    public string AsValueString() => _parameter.AsValueString();

    public IElementId AsElementId()
    {
      return new ElementIdWrapper(_parameter.AsElementId());
    }

    public void Set(string value) => _parameter.Set(value);

    /// <summary>
    /// Stored as an integer: true becomes 1 and false becomes 0.
    /// </summary>
    public void Set(bool value) => _parameter.Set(value ? 1 : 0);

    public void Set(int value) => _parameter.Set(value);

    public void Set(double value) => _parameter.Set(value);

    /// <summary>
    /// Casts to ElementIdWrapper, so any other IElementId implementation throws
    /// InvalidCastException.
    /// </summary>
    public void Set(IElementId value) => _parameter.Set(((ElementIdWrapper) value).WrappedValue);

    public void SetValueString(string p) => _parameter.SetValueString(p);
  }
}
