/*
 * Adapts a Revit radial array for the IRadialArray interface and also exposes Revit's static
 * radial array operations through IStaticRadialArray, so one instance serves as both element and
 * factory. Instance members read the wrapped array held in the BaseArrayWrapper base, while the
 * creation and copy methods call Revit's static methods and do not touch it. Every method unwraps
 * interface arguments by casting them to their concrete wrapper classes and converts the shared
 * ArrayAnchorMember enum by numeric cast. Each returned ElementId is wrapped in a new
 * ElementIdWrapper inside a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class RadialArrayWrapper : BaseArrayWrapper, IRadialArray, IStaticRadialArray
    {
        protected Autodesk.Revit.DB.RadialArray _radialArray
        {
            get { return _baseArray as Autodesk.Revit.DB.RadialArray; }
            set { _baseArray = value; }
        }

        public RadialArrayWrapper(Autodesk.Revit.DB.RadialArray  radialArray) : base(radialArray)
        {
        }

        public Autodesk.Revit.DB.RadialArray WrappedValue
        {
            get { return _radialArray; }
        }

        /// <summary>
        /// Reads and writes the member count on the live array, overriding the base class member.
        /// </summary>
        public override int NumMembers
        {
            get { return _radialArray.NumMembers; }
            set { _radialArray.NumMembers = value; }
            }

        /// <summary>
        /// Each call copies the ids into a new list of fresh wrappers, so editing that list does
        /// not change the array.
        /// </summary>
        public override ICollection<IElementId> GetCopiedMemberIds()
        {
            return _radialArray.GetCopiedMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public override ICollection<IElementId> GetOriginalMemberIds()
        {
            return _radialArray.GetOriginalMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        /// <summary>
        /// Passes the unwrapped document, view, ids, count, axis and angle to Revit's static call
        /// and wraps the ids it returns; any id not built as an ElementIdWrapper makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public  ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember)
        {
            return Autodesk.Revit.DB.RadialArray.ArrayElementsWithoutAssociation(
                                            ((DocumentWrapper)aDoc).WrappedValue,
                                            ((ViewWrapper)dBView).WrappedValue,
                                            ids.Select(x => ((ElementIdWrapper)x).WrappedValue).Cast<Autodesk.Revit.DB.ElementId>().ToList(), count,
                                            ((LineWrapper)axis).WrappedValue,
                                            angle,
                                            (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember
                                            ).Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        /// <summary>
        /// Single-element form of the call above, with the same unwrapping and result conversion.
        /// </summary>
        public  ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView, IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember)
        {
            return Autodesk.Revit.DB.RadialArray.ArrayElementWithoutAssociation(
                                            ((DocumentWrapper)aDoc).WrappedValue,
                                            ((ViewWrapper)dBView).WrappedValue,
                                            ((ElementIdWrapper)id).WrappedValue,
                                            count,
                                            ((LineWrapper)axis).WrappedValue,
                                            angle,
                                            (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember
                                            ).Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }
        /// <summary>
        /// Has Revit build a new radial array from one element and returns it in a fresh wrapper,
        /// separate from this instance's own array.
        /// </summary>
        public IRadialArray Create(IDocument aDoc, IView dBView, IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember)
        {
            return new RadialArrayWrapper(Autodesk.Revit.DB.RadialArray.Create(((DocumentWrapper)aDoc).WrappedValue,
                                            ((ViewWrapper)dBView).WrappedValue,
                                            ((ElementIdWrapper)id).WrappedValue,
                                            count,
                                            ((LineWrapper)axis).WrappedValue,
                                            angle,
                                            (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember

                                            ));
        }
        /// <summary>
        /// Same as the single-id Create, after turning every interface id into its Revit ElementId.
        /// </summary>
        public IRadialArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember)
        {
            return new RadialArrayWrapper(Autodesk.Revit.DB.RadialArray.Create(((DocumentWrapper)aDoc).WrappedValue,
                                            ((ViewWrapper)dBView).WrappedValue,
                                            ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(),
                                            count,
                                            ((LineWrapper)axis).WrappedValue,
                                            angle,
                                            (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember

                                            ));
        }

        /// <summary>
        /// Delegates the count check to the Revit API's static array size validation.
        /// </summary>
        public bool IsValidNumberOfMembers(int count, IDocument doc)
        {
            return Autodesk.Revit.DB.LinearArray.IsValidArraySize(count);
        }

        [Obsolete("Unsupportable in Revit 2025, throws Exception; please use IsValidNumberOfMembers")]
        public bool IsValidArraySize(int count)
        {
            throw new NotImplementedException("Method can not be implemented in 2025 or later, replace with IsValidNumberOfMembers.");
        }
    }
}
