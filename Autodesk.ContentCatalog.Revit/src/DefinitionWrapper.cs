/*
 * Adapts any Revit parameter definition to IDefinition, exposing its name, data type and group,
 * with typed views as an internal or external definition. The older ParameterType and
 * BuiltInParameterGroup values are derived from ForgeTypeId strings through UnitsHelper, while the
 * newer methods return those ids wrapped.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;

namespace Autodesk.ContentCatalog.Revit
{
    public class DefinitionWrapper : IDefinition
    {
        protected Autodesk.Revit.DB.Definition _definition;

        public DefinitionWrapper(Autodesk.Revit.DB.Definition definition)
        {
            _definition = definition;
        }

        /// <summary>
        /// Returns null when the held definition is internal, because only external definitions
        /// pass the as cast.
        /// </summary>
        public Autodesk.Revit.DB.ExternalDefinition WrappedValue
        {
            get
            {
                return _definition as Autodesk.Revit.DB.ExternalDefinition;
            }
        }

        public string Name
        {
            get
            {
                return _definition.Name;
            }
        }

        [System.Obsolete("Use GetDataType")]
        public ParameterType ParameterType
        {
            get
            {
                // Invalid is kept whenever SpecUtils reports that the data type is not a spec;
                // only spec ids go through UnitsHelper.
                ParameterType type = RevitCommon.ParameterType.Invalid;
                Autodesk.Revit.DB.ForgeTypeId _specType = _definition.GetDataType();
                if (Autodesk.Revit.DB.SpecUtils.IsSpec(_specType))
                {
                    type = UnitsHelper.SpecToParameter(_specType.TypeId);
                }

                return type;
            }
        }

        public BuiltInParameterGroup ParameterGroup
        {
            get
            {
                // The group's TypeId string is mapped to the catalog enum by UnitsHelper, with no
                // check like the spec check in ParameterType.
                return UnitsHelper.GroupToParameterGroup(_definition.GetGroupTypeId().TypeId);
            }
        }

        public IForgeTypeId GetGroupTypeId()
        {
            return new ForgeTypeIdWrapper(_definition.GetGroupTypeId());
        }

        [System.Obsolete("Use GetDataType")]
        public IForgeTypeId GetSpecTypeId()
        {
            Autodesk.Revit.DB.ForgeTypeId _specType = _definition.GetDataType();
            // A data type that is not a spec yields a ForgeTypeIdWrapper built with no id rather
            // than null, so callers always get an object back.
            if (!Autodesk.Revit.DB.SpecUtils.IsSpec(_specType))
            {
                ForgeTypeIdWrapper invalidWrapper = new ForgeTypeIdWrapper();
                return invalidWrapper;
            }
            return new ForgeTypeIdWrapper(_specType);
        }

        public IForgeTypeId GetDataType()
        {
            return new ForgeTypeIdWrapper(_definition.GetDataType());
        }

        public IInternalDefinition AsInternalDefinition  
        {
            get
            {
                // Each read makes a new wrapper. Null means the definition is not internal, and
                // AsExternalDefinition below follows the same rule for external definitions.
                Autodesk.Revit.DB.InternalDefinition _internalDef = _definition as Autodesk.Revit.DB.InternalDefinition;
                if (_internalDef != null)
                    return new InternalDefinitionWrapper(_internalDef);

                return null;
            }
        }

        public IExternalDefinition AsExternalDefinition
        {
            get
            {
                Autodesk.Revit.DB.ExternalDefinition _externalDef = _definition as Autodesk.Revit.DB.ExternalDefinition;
                if (_externalDef != null)
                    return new ExternalDefinitionWrapper(_externalDef);

                return null;
            }
        }

        [System.Obsolete("Use ParameterGroup")]
        public BuiltInParameterGroup BuiltInParameterGroup
        {
            get
            {
                return this.ParameterGroup;
            }
        }
    }
}
