/*
 * Wraps a Revit GuidEnum so callers see it through IGuidEnum; the instance is held as given, and
 * the Guid property reads straight through to it on each access.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.GuidEnum"/>
    public class GuidEnumWrapper : IGuidEnum
    {
        protected Autodesk.Revit.DB.GuidEnum _guidEnum;

        /// <inheritdoc cref="Autodesk.Revit.DB.GuidEnum"/>
        public GuidEnumWrapper(Autodesk.Revit.DB.GuidEnum guidEnum)
        {
            _guidEnum = guidEnum;
        }
        
        /// <inheritdoc cref="Autodesk.Revit.DB.GuidEnum"/>
        public Autodesk.Revit.DB.GuidEnum WrappedValue => _guidEnum;

        /// <inheritdoc cref="Autodesk.Revit.DB.GuidEnum.Guid"/>
        public System.Guid Guid => _guidEnum.Guid;
    }
}
