/*
 * Reads a project document into lists of families, system types, drafting views, schedules,
 * sheets, materials and fill patterns, each gathered with a filtered element collector.
 * GetProjectData builds these lists first. When asked, it then turns the same lists into the web
 * app's project contents and adds legends and levels, which only the contents carry. Each contents
 * entry gets the element's narrowed integer id and its name, and is marked exportable.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Entities.Revit;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// Collects the content of a project document that the handlers list, export and insert.
    /// </summary>
    public class DataCollector
    {
        /// <summary>
        /// The factory supplies every element collector. The schema handler is used only to read
        /// the project id for the contents.
        /// </summary>
        private readonly IRevitFactory _revitFactory;
        private readonly ISchemaHandler _schemaHandler;

        public DataCollector(IRevitFactory revitFactory, ISchemaHandler schemaHandler)
        {
            _revitFactory = revitFactory;
            _schemaHandler = schemaHandler;
        }

        /// <summary>
        /// The document's content; with includeContents the web app's project contents are built
        /// from it as well.
        /// </summary>
        public ProjectDataModel GetProjectData(IDocument doc, bool includeContents)
        {
            // The contents are built from these lists rather than from fresh collections, so the
            // document is collected only once for these kinds.
            var data = GetProjectDataForInsertion(doc);
            if (includeContents)
            {
                data.ProjectContents = GetProjectContents(doc, data);
            }

            return data;
        }

        /// <summary>
        /// The content that catalog items are inserted beside: families, system types, drafting
        /// views, schedules, sheets, materials and fill patterns.
        /// </summary>
        public ProjectDataModel GetProjectDataForInsertion(IDocument doc)
        {
            var types = Utilities.TypeProvider;
            // System types are every element type that is not a family symbol, including ones with
            // no category. Templates of views, schedules and sheets are kept in these lists as
            // well.
            return new ProjectDataModel
            {
                Families = Collect<IFamily>(doc, types.FamilyType),
                SystemTypes = _revitFactory.NewFilteredElementCollector(doc).WhereElementIsElementType()
                    .OfType<IElementType>().Where(t => !t.IsFamilySymbol).ToList(),
                DraftingViews = Collect<IViewDrafting>(doc, types.ViewDraftingType),
                Schedules = Collect<IViewSchedule>(doc, types.ViewSchedule),
                Sheets = Collect<IViewSheet>(doc, types.ViewSheet),
                Materials = Collect<IMaterial>(doc, types.Material),
                FillPatternElements = Collect<IFillPatternElement>(doc, types.FillPatternElement)
            };
        }

        private List<T> Collect<T>(IDocument doc, System.Type type)
        {
            // Collects the elements of the given class and keeps only those that are also T.
            return _revitFactory.NewFilteredElementCollector(doc).OfClass(type).OfType<T>().ToList();
        }

        private ProjectContents GetProjectContents(IDocument doc, ProjectDataModel data)
        {
            // SharedParameterFile is null when the document has no application.
            var contents = new ProjectContents
            {
                ProjectId = _schemaHandler.GetProjectId(doc),
                PathName = doc.PathName,
                SharedParameterFile = doc.Application?.SharedParametersFilename
            };

            // A family whose category is missing is listed with a null Category.
            contents.Families.AddRange(data.Families.Select(f => Element(new RevitFamily { Category = f.FamilyCategory?.Name }, f)));
            // System types without a category are dropped here, although
            // GetProjectDataForInsertion keeps them.
            contents.SystemTypes.AddRange(data.SystemTypes.Where(t => t.Category != null)
                .Select(t => Element(new RevitSystemType { Category = t.Category.Name, SystemFamilyName = t.FamilyName }, t)));
            // Templates are left out of drafting views, schedules, sheets and legends, but only in
            // the contents.
            contents.DraftingViews.AddRange(data.DraftingViews.Where(v => !v.IsTemplate).Select(v => Element(new RevitDraftingView(), v)));
            contents.Schedules.AddRange(data.Schedules.Where(v => !v.IsTemplate).Select(v => Element(new RevitSchedule(), v)));
            contents.Sheets.AddRange(data.Sheets.Where(v => !v.IsTemplate).Select(s => Element(new RevitSheet { SheetNumber = s.SheetNumber }, s)));
            contents.Materials.AddRange(data.Materials.Select(m => Element(new RevitMaterial { Class = m.MaterialClass }, m)));
            // The pattern's target is stored as its enum name.
            contents.FillPatterns.AddRange(data.FillPatternElements.Select(p => Element(new RevitFillPattern { Type = p.GetFillPattern().Target.ToString() }, p)));
            // Legends are views of type Legend. They are collected here because the insertion data
            // has no list for them.
            contents.Legends.AddRange(_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.View).OfType<IView>()
                .Where(v => !v.IsTemplate && v.ViewType == ViewType.Legend).Select(v => Element(new RevitLegend(), v)));
            contents.Levels.AddRange(Collect<IElement>(doc, Utilities.TypeProvider.Level).Select(l => Element(new RevitLevel(), l)));
            return contents;
        }

        /// <summary>
        /// Fills the fields that every contents entry shares, then returns the same object so it
        /// can be used inside Select. Exportable is always set to true here.
        /// </summary>
        private static T Element<T>(T revitElement, IElement element) where T : RevitElement
        {
            revitElement.Id = Utilities.NarrowId(element.Id.Value);
            revitElement.Name = element.Name;
            revitElement.Exportable = true;
            return revitElement;
        }
    }
}
