/*
 * Moves, copies, rotates and mirrors elements, one at a time or as id collections. Each singular
 * method has a plural form that takes ICollection<IElementId>. The Can* checks report whether
 * mirroring is allowed before MirrorElement or MirrorElements is called.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticElementTransformUtils
    {
        bool CanMirrorElement(IDocument doc, IElementId eid);
        bool CanMirrorElements(IDocument doc, ICollection<IElementId> ids);
        ICollection<IElementId> CopyElement(IDocument doc, IElementId id, IXYZ translation);
        ICollection<IElementId> CopyElements(IDocument doc, ICollection<IElementId> ids, IXYZ translation);
        /// <summary>
        /// This overload copies between views, while the next one copies between documents; both
        /// take an explicit transform and copy-paste options.
        /// </summary>
        ICollection<IElementId> CopyElements(IView source, ICollection<IElementId> ids, IView dest, ITransform transform, ICopyPasteOptions options);
        ICollection<IElementId> CopyElements(IDocument source, ICollection<IElementId> ids, IDocument dest, ITransform transform, ICopyPasteOptions options);
        /// <summary>
        /// Returns a transform relating two views, which suits the transform argument of the
        /// view-to-view CopyElements.
        /// </summary>
        ITransform GetTransformFromViewToView(IView source, IView dest);
        void MirrorElement(IDocument doc, IElementId id, IPlane plane);
        /// <summary>
        /// Unlike MirrorElement, which returns nothing, this returns a list of ids; mirrorCopies
        /// selects whether copies are mirrored.
        /// </summary>
        IList<IElementId> MirrorElements(IDocument doc, ICollection<IElementId> ids, IPlane plane, bool mirrorCopies);
        void MoveElement(IDocument doc, IElementId id, IXYZ translation);
        void MoveElements(IDocument doc, ICollection<IElementId> ids, IXYZ translation);
        void RotateElement(IDocument doc, IElementId id, ILine axis, double angle);
        void RotateElements(IDocument doc, ICollection<IElementId> ids, ILine axis, double angle);
    }
}
