using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A parameter value read from or written to an element.
    /// </summary>
    public interface IParameter
    {
        IDefinition Definition { get; }
        IElementId ElementId { get; }
        Guid? GUID { get; }
        /// <summary>
        /// HasValue is false when nothing has been stored yet.
        /// </summary>
        bool HasValue { get; }
        IElementId Id { get; }
        bool IsShared { get; }
        bool IsReadOnly { get; }
        StorageType StorageType { get; }
        bool UserModifiable { get; }
        /// <summary>
        /// Use GetUnitTypeId
        /// </summary>
        [Obsolete("Use GetUnitTypeId")]
        DisplayUnitType DisplayUnitType { get; }
        /// <summary>
        /// Prefer this over DisplayUnitType, which is marked obsolete.
        /// </summary>
        IForgeTypeId GetUnitTypeId();

        /// <summary>
        /// This has never existed
        /// </summary>
        [Obsolete("This has never existed")]
        bool CanAssignFormula { get; }
        /// <summary>
        /// This has never existed
        /// </summary>
        [Obsolete("This has never existed")]
        string Formula { get; }
        /// <summary>
        /// This has never existed
        /// </summary>
        [Obsolete("This has never existed")]
        bool IsDeterminedByFormula { get; }
        /// <summary>
        /// This has never existed
        /// </summary>
        [Obsolete("This has never existed")]
        bool IsInstance { get; }
        /// <summary>
        /// This has never existed
        /// </summary>
        [Obsolete("This has never existed")]
        bool IsReporting { get; }
        /// <summary>
        /// Is the parameter null? Cast to (IParameter) if you need to get to the Parameters Value info
        /// </summary>
        bool IsNull { get; }
        /// <summary>
        /// Call the getter that matches StorageType; other getters do not return the value.
        /// </summary>
        string AsString();
        int AsInteger();
        double AsDouble();
        string AsValueString();
        IElementId AsElementId();
        /// <summary>
        /// The setter overload used should match StorageType.
        /// </summary>
        void Set(string p);
        void Set(bool p);
        void Set(int p);
        void Set(double p);
        void Set(IElementId p);
        /// <summary>
        /// Parses text with units, as the user would type it.
        /// </summary>
        void SetValueString(string p);
    }
}
