using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    ///     Represents the collection of paramters and information defining how a single instance of link will be loaded.
    ///     RevitLinkType objects are contained within and maintained by the Document.  It is not necessary to
    ///     maintain a reference in client code; one can access them with Document methods and properties.
    /// </summary>
    ///
    public interface IRevitLinkType : IElementType, IElement
    {
        /// <summary>
        ///   Returns a List of ElementIds for all of the Revit Links imported directly from
        /// this Revit Link.  Returns an empty set, if there are no children Links.
        /// </summary>
        ///
        ICollection<IElementId> GetChildIds();

        /// <summary>
        ///   Returns the ElementIds for the immediate parent Revit Link, if applicable. The owner of a
        /// top-level or non-nested link is the current project document, in which case a null ElementId
        /// is returned from this method.
        /// </summary>
        ///
        IElementId GetParentId();

        /// <summary>
        ///   Returns the ElementId for the parent Revit Link for a chain of one or more nested links.
        /// In the case of a top-level or non-nested link, GetRootId returns its own ElementId.
        /// </summary>
        ///
        IElementId GetRootId();

        /// <summary>
        ///   Returns true if this Revit Link is authorized to have its position externally loaded and saved via API.
        /// </summary>
        ///
        bool HasSaveablePositions();

        /// <summary>
        ///   Returns true if this Revit Link type has no more parent (host) linked Revit links that are loaded in any
        ///   given session. This method will also return true if this Revit Link has no host Revit links.
        /// </summary>
        ///
        bool IsNotLoadedIntoMultipleOpenDocuments();

        /// <summary>
        /// Returns or sets the revit link attachment type, please refer AttachmentType.
        /// </summary>
        Autodesk.ContentCatalog.RevitCommon.Enums.AttachmentType AttachmentType { get; }

        /// <summary>
        /// Indicates whether the revit link instance is nested in another revit link instance.
        /// </summary>
        bool IsNestedLink { get; }

        /// <summary>
        /// Returns or sets the revit link path type, please refer PathType.
        /// </summary>
        Autodesk.ContentCatalog.RevitCommon.Enums.PathType PathType { get; set; }
    }
}
