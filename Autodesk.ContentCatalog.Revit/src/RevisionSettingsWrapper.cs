/*
 * Adapts Revit revision settings for the IRevisionSettings interface and offers the static lookups
 * of IStaticRevisionSettings on the same class. The instance members read and write cloud spacing
 * and the numbering mode on the wrapped settings element, while the document-based methods query
 * the document passed in. The numbering lookups scan the document's revision numbering sequences
 * and return the first match, or null if none matches.
 */
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class RevisionSettingsWrapper : ElementWrapper, IRevisionSettings, IStaticRevisionSettings
    {
        protected Autodesk.Revit.DB.RevisionSettings _revisionSettings
        {
            get { return _element as Autodesk.Revit.DB.RevisionSettings; }
            set { _element = value; }
        }

        public RevisionSettingsWrapper(Autodesk.Revit.DB.RevisionSettings revisionSettings) : base(revisionSettings)
        {
        }

        public Autodesk.Revit.DB.RevisionSettings WrappedValue
        {
            get { return _revisionSettings; }
        }

        public IAlphanumericRevisionSettings GetAlphanumericRevisionSettings(IDocument doc)
        {
            Autodesk.Revit.DB.Document document = ((DocumentWrapper)doc).WrappedValue;
            // Resolves each sequence id to its element, keeps those with valid alphanumeric
            // settings and wraps the settings of the first one kept. For sequences A numeric, B
            // alphanumeric and C alphanumeric, B's settings come back; with no match the result is
            // null. The direct cast throws InvalidCastException if an id resolves to another
            // element type.
            return Autodesk.Revit.DB.RevisionNumberingSequence.GetAllRevisionNumberingSequences(document)
               .Select(seq => (Autodesk.Revit.DB.RevisionNumberingSequence)document.GetElement(seq))
               .Where(e => e.HasValidAlphanumericRevisionSettings())
               .Select(e => new AlphanumericRevisionSettingsWrapper(e.GetAlphanumericRevisionSettings()))
               .FirstOrDefault();
        }

        public INumericRevisionSettings GetNumericRevisionSettings(IDocument doc)
        {
            Autodesk.Revit.DB.Document document = ((DocumentWrapper)doc).WrappedValue;
            // Mirror of the alphanumeric lookup, filtered on valid numeric settings.
            return Autodesk.Revit.DB.RevisionNumberingSequence.GetAllRevisionNumberingSequences(document)
                .Select(seq => (Autodesk.Revit.DB.RevisionNumberingSequence)document.GetElement(seq))
                .Where(e => e.HasValidNumericRevisionSettings())
                .Select(e => new NumericRevisionSettingsWrapper(e.GetNumericRevisionSettings()))
                .FirstOrDefault();
        }

        public bool IsAcceptableRevisionCloudSpacing(double v)
        {
            return _revisionSettings.IsAcceptableRevisionCloudSpacing(v);
        }

        public double RevisionCloudSpacing
        {
            get { return _revisionSettings.RevisionCloudSpacing; }
            set { _revisionSettings.RevisionCloudSpacing = value; }
        }

        public RevisionNumbering RevisionNumbering
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.RevisionNumbering)_revisionSettings.RevisionNumbering; }
            set { _revisionSettings.RevisionNumbering = (Autodesk.Revit.DB.RevisionNumbering)value; }
        }

        public IRevisionSettings GetRevisionSettings(IDocument doc)
        {
            return new RevisionSettingsWrapper(Autodesk.Revit.DB.RevisionSettings.GetRevisionSettings(((DocumentWrapper)doc).WrappedValue));
        }
    }
}
