using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// An item of data stored in a document's data storage element,
    /// identifying a link reference and migration settings.
    /// </summary>
    public interface ITransmissionData
    {

        /// <summary>
        /// Returns the IDs of every element that carries link reference data in this storage item.
        /// The desired and last-saved getters below take one of these IDs, so callers should
        /// enumerate this collection first rather than guessing IDs.
        /// </summary>
        ICollection<IElementId> GetAllExternalFileReferenceIds();

        /// <summary>
        /// Returns the user-set reference data for the element referenced by the specified ID.
        /// </summary>
        /// <param name="id">The element ID.</param>
        /// <returns>The ExternalFileReference</returns>
        IExternalFileReference? GetDesiredReferenceData(IElementId id);

        /// <summary>
		/// Returns the last-saved reference data for the element referenced by the specified ID.
		/// </summary>
		/// <param name="id">The element ID.</param>
		/// <returns>The ExternalFileReference </returns>
		IExternalFileReference? GetLastSavedReferenceData(IElementId id);

        /// <summary>
        /// Sets new reference data for the element referenced by the specified ID.
        /// </summary>
        /// <param name="id">The element ID.</param>
        /// <param name="path">The model path pointing at the link. If an absolute path, this will supply the path type as well. </param>
        /// <param name="pathType">The path type to use (does not override any specified in the given path).</param>
        /// <param name="shouldLoad">Whether the link should be loaded or unloaded.</param>
        void SetDesiredReferenceData(IElementId id, IModelPath path, PathType pathType, bool shouldLoad);

        /// <summary>
        /// Set True if the desired settings have been transmitted to Revit links and false if not.
        /// </summary>
        bool IsTransmitted { get; set; }
        /// <summary>
        /// String data for use by an external process that may need to store identifiers or other information
        /// on a per-document level.
        /// </summary>
        string UserData { get; set; }
        /// <summary>
        /// A version number to indicate (and help define migrations) of the data storage element state when loaded from a document.
        /// </summary>
        int Version { get; }
    }
}
