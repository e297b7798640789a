/*
 * Wraps the options used to create a shared parameter definition and forwards its plain properties
 * directly. The data type can be set in two ways: through GetDataType and SetDataType with a
 * ForgeTypeId wrapper, or through the obsolete Type property, which converts between the older
 * ParameterType enum and spec ids with UnitsHelper. Both routes read and write the same underlying
 * data type.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ExternalDefinitionCreationOptionsWrapper : IExternalDefinitionCreationOptions
    {
        private ExternalDefinitionCreationOptions _opt;

        public ExternalDefinitionCreationOptionsWrapper(ExternalDefinitionCreationOptions opt)
        {
            _opt = opt;
        }

        public string Description
        {
            get => _opt.Description;
            set => _opt.Description = value;
        }

        public Guid GUID
        {
            get => _opt.GUID;
            set => _opt.GUID = value;
        }

        public bool IsValidObject => _opt.IsValidObject;

        public string Name
        {
            get => _opt.Name;
            set => _opt.Name = value;
        }

        /// <summary>
        /// Obsolete, use GetDataType/SetDataType
        /// </summary>
        [Obsolete("Use GetDataType/SetDataType")]
        public ParameterType Type
        {
            get
            {
                // Only a spec converts back to a ParameterType. Any other data type, such as a
                // category type id used for family type parameters, is reported as FamilyType.
                var spec = _opt.GetDataType();
                if (SpecUtils.IsSpec(spec))
                {
                    return UnitsHelper.SpecToParameter(spec.TypeId);
                }

                return ParameterType.FamilyType;
            }
            set
            {
                // FamilyType is rejected because it has no spec equivalent and needs a category
                // type id, which only SetDataType can supply.
                if (value == ParameterType.FamilyType)
                {
                    throw new Exception("Can not set FamilyType parameters via this property, use SetDataType with a BuiltInCategoryTypeId.");
                }

                // UnitsHelper maps the enum value to a spec id string, which is wrapped in a
                // ForgeTypeId before it is stored.
                _opt.SetDataType(new ForgeTypeId(UnitsHelper.ParameterToSpec(value)));
            }
        }

        public bool UserModifiable
        {
            get => _opt.UserModifiable;
            set => _opt.UserModifiable = value;
        }

        public bool Visible
        {
            get => _opt.Visible;
            set => _opt.Visible = value;
        }

        public IForgeTypeId GetDataType()
        {
            return new ForgeTypeIdWrapper(_opt.GetDataType());
        }

        public void SetDataType(IForgeTypeId forgeTypeId)
        {
            _opt.SetDataType(((ForgeTypeIdWrapper)forgeTypeId).WrappedValue);
        }

        public ExternalDefinitionCreationOptions WrappedValue => _opt;
    }
}
