/*
 * Gathers behind one interface the host operations the toolbar calls: family load options, element
 * type lookups, drafting view creation, image saving, project name and info, family loading and
 * reading or writing nested entity lists.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitToolbar.Interfaces
{
    public interface IRevitShim
    {
        IFamilyLoadOptions OverwriteOptions { get; }

        IFamilyLoadOptions OverwriteParametersOptions { get; }

        Type AppearanceAssetElementType { get; }

        Type PropertySetElementType { get; }

        void SelectProjectBrowser(IDocument doc);

        /// <summary>
        /// When no width is passed, the image width defaults to 1920.
        /// </summary>
        void SaveImage(IDocument doc, int p, string previewPath, int width = 1920);

        void NoDelay(EventArgs e);

        string GetModelProjectName(IDocument doc);

        void UpdateProjectInfo(IDocument idoc);

        IElementId NewTempDraftingView(IDocument doc);

        IViewDrafting CreateDraftingView(IDocument targetDoc);

        IFamily LoadFamily(IDocument familyDocument, IDocument document, IFamilyLoadOptions options);

        /// <summary>
        /// The setter names the field by string, while the matching getter below takes an IField.
        /// </summary>
        void EntitySetEntities(IEntity entity, string fieldName, IList<IEntity> entities);

        IList<IEntity> EntityGetEntities(IEntity entity, IField field);
    }
}
