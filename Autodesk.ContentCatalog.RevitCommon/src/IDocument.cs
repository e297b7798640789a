/*
 * Document contract covering save and close, element lookup and deletion, family loading and
 * editing, units, warnings, phases, site and project info, and read-only flags such as
 * IsFamilyDocument, IsReadOnly and IsWorkshared.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDocument
    {
        void SaveAs(string viewPath, bool overwriteIfFileExists);
        void SaveAs(IModelPath modelPath, ISaveAsOptions saveAsOptions);
        bool Close();
        IFamilyManager FamilyManager { get; }
        /// <summary>
        /// Named like an indexed-property accessor; GetElement below takes the same IElementId
        /// argument.
        /// </summary>
        IElement get_Element(IElementId id);
        IUnits GetUnits();
        void SetUnits(IUnits units);
        IFamily OwnerFamily { get; }
        ISettings Settings { get; }
        bool IsFamilyDocument { get; }
        bool IsReadOnly { get; }
        bool IsModifiable { get; }
        IElement GetElement(IElementId elementId);
        /// <summary>
        /// Overload taking a raw long, the same width as IElementId.Value.
        /// </summary>
        IElement GetElement(long p);
        IList<IFailureMessage> GetWarnings();
        void SaveAs(string viewPath);
        IApplication Application { get; }
        /// <summary>
        /// The IFamilyLoadOptions argument answers the host when the family already exists; the
        /// loaded IFamily is returned.
        /// </summary>
        IFamily LoadFamily(string _filename, IFamilyLoadOptions options, IFamily family);
        IFamilySymbol LoadFamilySymbol(string path, string typename, IFamilyLoadOptions options);
        /// <summary>
        /// Returns an IDocument, so the family is then saved and closed through these same members.
        /// </summary>
        IDocument EditFamily(IFamily family);
        void Close(bool p);
        void Save();
        string PathName { get; }
        IUIDocument NewUIDocument();
        /// <summary>
        /// Both Delete overloads return a collection of element ids rather than a count.
        /// </summary>
        ICollection<IElementId> Delete(IElement element);
        ICollection<IElementId> Delete(IElementId element);
        string Title { get; }
        IProjectInfo ProjectInformation { get; }
        bool IsWorkshared { get; }
        bool IsDetached { get; }
        ISiteLocation SiteLocation { get; }
        IList<IPhase> Phases { get; }
        DisplayUnit DisplayUnitSystem { get; }
        IModelPath GetWorksharingCentralModelPath();
        void EraseSchemaAndAllEntities(ISchema schema);
    }
}
