/*
 * Adapts a Revit ForgeTypeId to the IForgeTypeId interface, so callers can read, set, clear and
 * compare type identifiers, and every member forwards to the single wrapped instance. The
 * comparisons cast the other argument to ForgeTypeIdWrapper, so both sides must come from this
 * adapter.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;

namespace Autodesk.ContentCatalog.Revit
{
    public class ForgeTypeIdWrapper : IForgeTypeId
    {
        private readonly Autodesk.Revit.DB.ForgeTypeId _forgeTypeId;

        public ForgeTypeIdWrapper(Autodesk.Revit.DB.ForgeTypeId forgeTypeId)
        {
            _forgeTypeId = forgeTypeId;
        }
        public ForgeTypeIdWrapper()
        {
            _forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId();
        }

        /// <summary>
        /// The string goes through FTHelper.AddVersion first, unlike the TypeId setter, which
        /// stores a string as given.
        /// </summary>
        public ForgeTypeIdWrapper(string typeId)
        {
            _forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId(FTHelper.AddVersion(typeId));
        }

        /// <summary>
        /// Copies only the TypeId string, giving a new Revit object rather than sharing the other
        /// wrapper's instance.
        /// </summary>
        public ForgeTypeIdWrapper(IForgeTypeId forgeTypeId)
        {
            _forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId(forgeTypeId.TypeId);
        }

        public string TypeId { get { return _forgeTypeId.TypeId; } set { _forgeTypeId.TypeId = value; } }

        /// <summary>
        /// Returns this same wrapper after clearing, so calls can be chained.
        /// </summary>
        public IForgeTypeId Clear()
        {
            _forgeTypeId.Clear();

            return this;
        }

        public bool Empty()
        {
            return _forgeTypeId.Empty();
        }

        /// <summary>
        /// Any IForgeTypeId that is not a ForgeTypeIdWrapper throws InvalidCastException at the
        /// cast, and a null argument throws when WrappedValue is read.
        /// </summary>
        public bool NameEquals(IForgeTypeId other)
        {
            return _forgeTypeId.NameEquals(((ForgeTypeIdWrapper)other).WrappedValue);
        }

        public bool StrictlyEquals(IForgeTypeId other)
        {
            return _forgeTypeId.StrictlyEquals(((ForgeTypeIdWrapper)other).WrappedValue);
        }

        public Autodesk.Revit.DB.ForgeTypeId WrappedValue => _forgeTypeId;
    }
}
