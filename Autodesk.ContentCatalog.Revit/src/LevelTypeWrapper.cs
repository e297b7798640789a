/*
 * Wraps a Revit LevelType. The object is stored through the line-and-text symbol wrapper's field,
 * which itself lives in the element type field, and is cast back for WrappedValue.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.LevelType"/>
    public class LevelTypeWrapper : LineAndTextAttrSymbolWrapper, ILevelType
    {
        /// <summary>
        /// Null if the shared field holds a symbol that is not a LevelType.
        /// </summary>
        protected Autodesk.Revit.DB.LevelType _levelType
        {
            get
            {
                return _lineAndTextAttrSymbol as Autodesk.Revit.DB.LevelType;
            }
            set
            {
                _lineAndTextAttrSymbol = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LevelType"/>
        public LevelTypeWrapper(Autodesk.Revit.DB.LevelType levelType) : base(levelType)
        {
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LevelType"/>
        public Autodesk.Revit.DB.LevelType WrappedValue => _levelType;
    }
}
