/*
 * Adapts the static Revit ElementTransformUtils calls to the IStaticElementTransformUtils
 * interface. Each method unwraps its interface arguments by casting them to the concrete wrappers
 * and reading WrappedValue, calls Revit, and wraps any returned ids in new ElementIdWrapper
 * objects. The class holds no fields, so calls are independent of one another. Apart from these
 * casts it adds no checks of its own; an argument of another implementation type throws
 * InvalidCastException before Revit is reached.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class ElementTransformUtilsWrapper : IStaticElementTransformUtils
	{
		public bool CanMirrorElement(IDocument doc, IElementId eid)
		{
			return ElementTransformUtils.CanMirrorElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)eid).WrappedValue);
		}

		public bool CanMirrorElements(IDocument doc, ICollection<IElementId> ids)
		{
			// The ids are copied into a new List of Revit ElementIds before the call; an empty
			// collection gives an empty list.
			return
				ElementTransformUtils.CanMirrorElements(((DocumentWrapper)doc).WrappedValue,
					ids.Select(eid => ((ElementIdWrapper)eid).WrappedValue).ToList());
		}

		public ICollection<IElementId> CopyElement(IDocument doc, IElementId id, IXYZ translation)
		{
			// Revit's call returns a collection of ids, so even a single copied element comes back
			// as a list, each id wrapped separately.
			return ElementTransformUtils.CopyElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((XYZWrapper)translation).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

		public ICollection<IElementId> CopyElements(IDocument doc, ICollection<IElementId> ids, IXYZ translation)
		{
			return ElementTransformUtils.CopyElements(((DocumentWrapper)doc).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((XYZWrapper)translation).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

		/// <summary>
		/// View-to-view overload: views unwrap through ViewWrapper, and transform and options must
		/// be TransformWrapper and CopyPasteOptionsWrapper.
		/// </summary>
		public ICollection<IElementId> CopyElements(IView source, ICollection<IElementId> ids, IView dest, ITransform transform, ICopyPasteOptions options)
		{
			return ElementTransformUtils.CopyElements(((ViewWrapper)source).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((ViewWrapper)dest).WrappedValue, ((TransformWrapper)transform).WrappedValue, ((CopyPasteOptionsWrapper)options).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

		/// <summary>
		/// Same shape as the view overload, but both ends unwrap through DocumentWrapper.
		/// </summary>
		public ICollection<IElementId> CopyElements(IDocument source, ICollection<IElementId> ids, IDocument dest, ITransform transform, ICopyPasteOptions options)
		{
			return ElementTransformUtils.CopyElements(((DocumentWrapper)source).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((DocumentWrapper)dest).WrappedValue, ((TransformWrapper)transform).WrappedValue, ((CopyPasteOptionsWrapper)options).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

		/// <summary>
		/// The result is a TransformWrapper, so it can be passed straight into the view-to-view
		/// CopyElements overload.
		/// </summary>
		public ITransform GetTransformFromViewToView(IView source, IView dest)
		{
			return new TransformWrapper(ElementTransformUtils.GetTransformFromViewToView(((ViewWrapper)source).WrappedValue, ((ViewWrapper)dest).WrappedValue));
		}

		public void MirrorElement(IDocument doc, IElementId id, IPlane plane)
		{
			ElementTransformUtils.MirrorElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((PlaneWrapper)plane).WrappedValue);
		}

		/// <summary>
		/// Unlike MirrorElement this returns wrapped ids; mirrorCopies is passed to Revit
		/// unchanged.
		/// </summary>
		public IList<IElementId> MirrorElements(IDocument doc, ICollection<IElementId> ids, IPlane plane, bool mirrorCopies)
		{
			return ElementTransformUtils.MirrorElements(((DocumentWrapper)doc).WrappedValue, ids.Select(eid => ((ElementIdWrapper)eid).WrappedValue).ToList(), ((PlaneWrapper)plane).WrappedValue, mirrorCopies).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

		public void MoveElement(IDocument doc, IElementId id, IXYZ translation)
		{
			ElementTransformUtils.MoveElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((XYZWrapper)translation).WrappedValue);
		}

		public void MoveElements(IDocument doc, ICollection<IElementId> ids, IXYZ translation)
		{
			ElementTransformUtils.MoveElements(((DocumentWrapper)doc).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((XYZWrapper)translation).WrappedValue);
		}

		/// <summary>
		/// angle goes to Revit as given; the Revit API measures angles in radians, so a quarter
		/// turn is Math.PI / 2.
		/// </summary>
		public void RotateElement(IDocument doc, IElementId id, ILine axis, double angle)
		{
			ElementTransformUtils.RotateElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((LineWrapper)axis).WrappedValue, angle);
		}

		public void RotateElements(IDocument doc, ICollection<IElementId> ids, ILine axis, double angle)
		{
			ElementTransformUtils.RotateElements(((DocumentWrapper)doc).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((LineWrapper)axis).WrappedValue, angle);
		}
	}
}
