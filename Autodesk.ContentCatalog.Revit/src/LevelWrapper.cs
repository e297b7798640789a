/*
 * Wraps a Revit Level, held in the datum plane field of the base wrapper, and maps elevation, type
 * and plane reference to the common interfaces, creating new wrappers on each read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class LevelWrapper : DatumPlaneWrapper, ILevel
    {
        protected Autodesk.Revit.DB.Level _level
        {
            get
            {
                return _datumPlane as Autodesk.Revit.DB.Level;
            }
            set
            {
                _datumPlane = value;
            }
        }
        public LevelWrapper(Autodesk.Revit.DB.Level level) : base(level)
        {
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Level.Elevation"/>
        public double Elevation
        {
            get => _level.Elevation;
            // Writes straight to the Revit level; changing the model this way needs an open Revit
            // transaction.
            set => _level.Elevation = value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Level.GetTypeId"/>
        /// <inheritdoc cref="Autodesk.Revit.DB.Element.GetTypeId"/>
        public ILevelType LevelType
        {
            get
            {
                // Looks the type element up in the level's own document by its type id; if the
                // element found is not a LevelType, the wrapper receives null.
                return new LevelTypeWrapper(_level.Document.GetElement(_level.GetTypeId()) as Autodesk.Revit.DB.LevelType);
            }
            set
            {
                // The value must be a LevelTypeWrapper; the level is switched to the id of its
                // wrapped type.
                _level.ChangeTypeId((value as LevelTypeWrapper).WrappedValue.Id);
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Level.GetPlaneReference()"/>
        [System.Obsolete("Use GetPlaneReference() instead.")]
        public IReference PlaneReference
        {
            get => new ReferenceWrapper(_level.GetPlaneReference());
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Level.GetPlaneReference()"/>
        public IReference GetPlaneReference()
        {
            return new ReferenceWrapper(_level.GetPlaneReference());
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Level.ProjectElevation"/>
        public double ProjectElevation => _level.ProjectElevation;

        /// <inheritdoc cref="Autodesk.Revit.DB.Level"/>
        public Autodesk.Revit.DB.Level WrappedValue => _level;
    }
}
