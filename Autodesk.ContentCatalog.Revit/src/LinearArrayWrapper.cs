/*
 * Adapts a Revit linear array to the ILinearArray and IStaticLinearArray interfaces. The member
 * count and id queries work on the array held in the base field. The create, copy and check
 * methods unwrap document, view, element id and point wrappers, call the matching static Revit
 * LinearArray method, and wrap any returned ids in ElementIdWrapper. The anchor enum is cast
 * straight to the Revit enum, so the two enums must keep matching underlying values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class LinearArrayWrapper : BaseArrayWrapper, ILinearArray, IStaticLinearArray
    {
        /// <summary>
        /// Typed view of the base _baseArray field; the getter yields null when the stored array is
        /// not a LinearArray.
        /// </summary>
        protected new Autodesk.Revit.DB.LinearArray _linearArray
        {
            get { return _baseArray as Autodesk.Revit.DB.LinearArray; }
            set { _baseArray = value; }
        }
        public LinearArrayWrapper( Autodesk.Revit.DB.LinearArray linearArray ) : base( linearArray )
        {
            return;
        }

        new public Autodesk.Revit.DB.LinearArray WrappedValue
        {
            get { return _linearArray; }
        }

        public override int NumMembers
        {
            get { return _linearArray.NumMembers; }
            // The value goes straight to Revit with no range check here; IsValidNumberOfMembers
            // lets a caller check a count first.
            set { _linearArray.NumMembers = value; }
        }

        public override ICollection<IElementId> GetCopiedMemberIds( )
        {
            // Each Revit id is wrapped, and ToList builds a new list, so the caller holds its own
            // collection.
            return _linearArray.GetCopiedMemberIds( ).Select( x => new ElementIdWrapper( x ) ).Cast<IElementId>( ).ToList( );
        }

        public override ICollection<IElementId> GetOriginalMemberIds( )
        {
            return _linearArray.GetOriginalMemberIds( ).Select( x => new ElementIdWrapper( x ) ).Cast<IElementId>( ).ToList( );
        }

        /// <summary>
        /// Every id in the collection is unwrapped into a Revit id list before the call, and only
        /// the ids Revit returns come back, each wrapped, rather than an array wrapper.
        /// </summary>
        public ICollection<IElementId> ArrayElementsWithoutAssociation( IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember )
        {
            return Autodesk.Revit.DB.LinearArray.ArrayElementsWithoutAssociation( ( aDoc as DocumentWrapper ).WrappedValue, ( dBView as ViewWrapper ).WrappedValue, ids.Select( x => ( x as ElementIdWrapper ).WrappedValue ).ToList( ), count, ( translationToAnchorMember as XYZWrapper ).WrappedValue, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember ).Select( x => new ElementIdWrapper( x ) ).Cast<IElementId>( ).ToList();
        }

        public ICollection<IElementId> ArrayElementWithoutAssociation( IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember )
        {
            return Autodesk.Revit.DB.LinearArray.ArrayElementWithoutAssociation( ( aDoc as DocumentWrapper ).WrappedValue, ( dBView as ViewWrapper ).WrappedValue, ( id as ElementIdWrapper ).WrappedValue, count, ( translationToAnchorMember as XYZWrapper ).WrappedValue, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember ).Select( x => new ElementIdWrapper( x ) ).Cast<IElementId>( ).ToList( );
        }

        /// <summary>
        /// Returns a new wrapper around the array that Revit creates from the single element.
        /// </summary>
        public ILinearArray Create( IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember )
        {
            return new LinearArrayWrapper( Autodesk.Revit.DB.LinearArray.Create( ( aDoc as DocumentWrapper ).WrappedValue, ( dBView as ViewWrapper ).WrappedValue, ( id as ElementIdWrapper ).WrappedValue, count, ( translationToAnchorMember as XYZWrapper ).WrappedValue, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember ) );
        }

        /// <summary>
        /// Each id must be an ElementIdWrapper, or the cast yields null for that entry.
        /// </summary>
        public ILinearArray Create( IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember )
        {
            return new LinearArrayWrapper( Autodesk.Revit.DB.LinearArray.Create( ( aDoc as DocumentWrapper ).WrappedValue, ( dBView as ViewWrapper ).WrappedValue, ids.Select( x => ( x as ElementIdWrapper ).WrappedValue ).ToList( ), count, ( translationToAnchorMember as XYZWrapper ).WrappedValue, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember ) );
        }

        public bool IsElementArrayable( IDocument aDoc, IElementId id )
        {
            return Autodesk.Revit.DB.LinearArray.IsElementArrayable( ( aDoc as DocumentWrapper ).WrappedValue, ( id as ElementIdWrapper ).WrappedValue );
        }

        public bool IsValidNumberOfMembers( int count, IDocument doc )
        {
            // The count check is left to Revit's IsValidArraySize.
            return Autodesk.Revit.DB.LinearArray.IsValidArraySize( count );
        }

        /// <summary>
        /// Every call throws NotImplementedException; IsValidNumberOfMembers performs the count
        /// check instead.
        /// </summary>
        [Obsolete( "Unsupportable in Revit 2025, throws Exception; please use IsValidNumberOfMembers" )]
        public bool IsValidArraySize( int count )
        {
            throw new NotImplementedException( "Method can not be implemented in 2025 or later, replace with IsValidNumberOfMembers." );
        }
    }
}
