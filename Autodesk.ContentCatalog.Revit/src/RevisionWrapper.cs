/*
 * Adapts a Revit revision element for the IRevision interface, passing its description, issue
 * status, issuer, recipient and date straight through for reading and writing. The revision number
 * and sequence number are read-only. The element sits in the ElementWrapper base and is reached
 * through a typed property whose as cast yields null for any other element type.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class RevisionWrapper : ElementWrapper, IRevision
    {
        protected Autodesk.Revit.DB.Revision _revision
        {
            get { return _element as Autodesk.Revit.DB.Revision; }
            set { _element = value; }
        }

        public RevisionWrapper(Autodesk.Revit.DB.Revision revision)
            : base(revision)
        {
        }

        public Autodesk.Revit.DB.Revision WrappedValue
        {
            get { return _revision; }
        }

        public string Description
        {
            get { return _revision.Description; }
            set { _revision.Description = value; }
        }

        public bool Issued
        {
            get { return _revision.Issued; }
            set { _revision.Issued = value; }
        }

        public string IssuedBy
        {
            get { return _revision.IssuedBy; }
            set { _revision.IssuedBy = value; }
        }

        public string IssuedTo
        {
            get { return _revision.IssuedTo; }
            set { _revision.IssuedTo = value; }
        }

        /// <summary>
        /// Kept as the string Revit stores, with no date parsing or formatting here.
        /// </summary>
        public string RevisionDate
        {
            get { return _revision.RevisionDate; }
            set { _revision.RevisionDate = value; }
        }

        public string RevisionNumber
        {
            get { return _revision.RevisionNumber; }
        }

        public int SequenceNumber
        {
            get { return _revision.SequenceNumber; }
        }
    }
}
