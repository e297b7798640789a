using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using RevitAPI = Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps the host's field builder; the setters return this wrapper so calls can be chained.
    /// </summary>
    internal class FieldBuilderWrapper : IFieldBuilder
    {
        private RevitAPI.FieldBuilder _fieldBuilder;

        public FieldBuilderWrapper(RevitAPI.FieldBuilder fieldBuilder)
        {
            _fieldBuilder = fieldBuilder;
        }

        public bool NeedsSubSchemaGuid()
        {
            return _fieldBuilder.NeedsSubSchemaGUID();
        }

        public bool NeedsUnits()
        {
            return _fieldBuilder.NeedsUnits();
        }

        public bool Ready()
        {
            return _fieldBuilder.Ready();
        }

        public IFieldBuilder SetDocumentation(string p)
        {
            _fieldBuilder.SetDocumentation(p);
            return this;
        }

        public IFieldBuilder SetSubSchemaGUID(Guid guid)
        {
            _fieldBuilder.SetSubSchemaGUID(guid);
            return this;
        }

        /// <summary>
        /// The legacy unit type is mapped to its spec type id through UnitsHelper.
        /// </summary>
        [Obsolete("Use SetSpec")]
        public IFieldBuilder SetUnitType(RevitCommon.Enums.UnitType unitType)
        {
            _fieldBuilder.SetSpec(new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.UnitToSpec(unitType)));
            return this;
        }

        public IFieldBuilder SetSpec(IForgeTypeId specTypeId)
        {
            _fieldBuilder.SetSpec(((ForgeTypeIdWrapper)specTypeId).WrappedValue);
            return this;
        }
    }
}
