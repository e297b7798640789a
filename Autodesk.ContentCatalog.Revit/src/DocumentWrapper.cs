/*
 * Adapts a Revit database document to the IDocument interface so callers work only with interface
 * types. Each member forwards to the held Revit.Document: interface arguments are unwrapped by
 * casting them to this assembly's concrete wrapper types, and results come back in new wrapper
 * objects. Properties such as Create, FamilyManager, Settings or Application therefore return a
 * fresh wrapper on every read. The constructor also fills the shared static Entry.Revit with a
 * RevitFactory the first time it finds it empty. Passing any other implementation of an interface
 * argument fails the cast with an InvalidCastException or, for the `as` casts, a null dereference.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Autodesk.ContentCatalog.RevitCommon;

    using Revit = Autodesk.Revit.DB;
    using ApplicationServices = Autodesk.Revit.ApplicationServices;
    using Autodesk.Revit.DB;
    using IFamilyLoadOptions = Autodesk.ContentCatalog.RevitCommon.IFamilyLoadOptions;

    public class DocumentWrapper : IDocument
    {
        /// <summary>
        /// The Revit document is fixed at construction and is never checked for null.
        /// </summary>
        private Revit.Document _document;

        public DocumentWrapper(Revit.Document document)
        {
            // Only installs a factory when none is set, so a factory already present in
            // Entry.Revit is kept.
            if (Entry.Revit == null)
            {
                Entry.Revit = new RevitFactory();
            }

            this._document = document;
        }

        public Revit.Document WrappedValue
        {
            get
            {
                return this._document;
            }
        }

        public IDocumentPreviewSettings GetDocumentPreviewSettings()
        {
            return new DocumentPreviewSettingsWrapper(this._document.GetDocumentPreviewSettings());
        }

        /// <summary>
        /// A new creation wrapper is built on each access, and it gets ContainingDocument set to
        /// the raw document it came from.
        /// </summary>
        public ICreationDocument Create { get { return new CreationDocumentWrapper(this._document.Create) { ContainingDocument = this._document }; } }

        public IFamilyItemFactory FamilyCreate { get { return new FamilyItemFactoryWrapper(this._document.FamilyCreate) { ContainingDocument = this._document }; } }

        public void SaveAs(string viewPath, bool overwriteIfFileExists)
        {
            // Only OverwriteExistingFile is set on the options, so every other save option keeps
            // Revit's default.
            this._document.SaveAs(viewPath, new Revit.SaveAsOptions { OverwriteExistingFile = overwriteIfFileExists });
        }

        public void SaveAs(IModelPath modelPath, ISaveAsOptions saveAsOptions)
        {
            // Both arguments must be ModelPathWrapper and SaveAsOptionsWrapper instances, because
            // their WrappedValue is read after a direct cast.
            this._document.SaveAs(((ModelPathWrapper)modelPath).WrappedValue, ((SaveAsOptionsWrapper)saveAsOptions).WrappedValue);
        }

        public bool Close()
        {
            // Any exception from Revit is swallowed and reported as false, so a failed close
            // cannot be told apart from Revit returning false.
            try
            {
                return this._document.Close();
            }
            catch
            {
                return false;
            }
        }

        public IFamilyManager FamilyManager { get { return new FamilyManagerWrapper(this._document.FamilyManager); } }

        /// <summary>
        /// Indexer-style accessor that just delegates to GetElement(IElementId).
        /// </summary>
        public IElement get_Element(IElementId id)
        {
            return this.GetElement(id);
        }

        public IUnits GetUnits()
        {
            return new UnitsWrapper(this._document.GetUnits());
        }

        public void SetUnits(IUnits units)
        {
            this._document.SetUnits(((UnitsWrapper)units).WrappedValue);
        }

        /// <summary>
        /// Yields null rather than a wrapper around null when the document has no owner family.
        /// </summary>
        public IFamily OwnerFamily { get { return this._document.OwnerFamily == null ? null : new FamilyWrapper(this._document.OwnerFamily); } }

        public ISettings Settings { get { return new SettingsWrapper(_document.Settings); } }

        public bool IsFamilyDocument { get { return _document.IsFamilyDocument; } }

        public bool IsReadOnly { get { return _document.IsReadOnly; } }

        public bool IsModifiable { get { return _document.IsModifiable; } }

        public IElement GetElement(IElementId elementId)
        {
            // The Revit id is rebuilt from the interface's Value, so any IElementId implementation
            // works here. RevitFactory.Wrap chooses the wrapper type for the returned element.
            return RevitFactory.Wrap(_document.GetElement(new Revit.ElementId(elementId.Value)));
        }

        public IElement GetElement(long p)
        {
            return RevitFactory.Wrap(_document.GetElement(new Revit.ElementId(p)));
        }

        public IList<IFailureMessage> GetWarnings()
        {
            // The warnings are copied into a new list when the call is made, with each one wrapped
            // in a FailureMessageWrapper.
            return _document.GetWarnings().Select(x => new FailureMessageWrapper(x)).ToList<IFailureMessage>();
        }

        public void SaveAs(string viewPath)
        {
            _document.SaveAs(viewPath);
        }

        public IApplication Application { get => new ApplicationWrapper(this._document.Application); }

        public IFamily LoadFamily(string _filename, IFamilyLoadOptions options, IFamily family)
        {
            // The options must be a FamilyLoadOptionsWrapper. The loaded family from the out
            // parameter is wrapped as it comes back.
            _document.LoadFamily(_filename, ((FamilyLoadOptionsWrapper)options).WrappedValue, out var form);
            return new FamilyWrapper(form);
        }

        public IFamily LoadFamily(string filename)
        {
            // Returns null when Revit hands back no family through the out parameter; otherwise
            // the family is wrapped.
            _document.LoadFamily(filename, out var form);
            return form == null ? null : new FamilyWrapper(form);
        }

        public IFamilySymbol LoadFamilySymbol(string path, string typename, IFamilyLoadOptions options)
        {
            Revit.FamilySymbol	familySymbol	= null;
            // The Revit symbol arrives through the out parameter and is wrapped as it comes back.
            _document.LoadFamilySymbol(path, typename, ((FamilyLoadOptionsWrapper)options).WrappedValue, out familySymbol);
            return new FamilySymbolWrapper(familySymbol);
        }

        public IFamilySymbol LoadFamilySymbol(string filename, string typename)
        {
            // Returns null when Revit gives no symbol, matching the file-name-only LoadFamily
            // overload.
            _document.LoadFamilySymbol(filename, typename, out var form);
            return form == null ? null : new FamilySymbolWrapper(form);
        }

        public IDocument EditFamily(IFamily family)
        {
            // The family must be a FamilyWrapper. The returned wrapper holds the separate family
            // document that Revit opens for editing, not this one.
            return new DocumentWrapper(_document.EditFamily(((FamilyWrapper)family).WrappedValue));
        }

        /// <summary>
        /// Unlike the parameterless Close, this forwards p as the save flag and lets any exception
        /// propagate.
        /// </summary>
        public void Close(bool p)
        {
            _document.Close(p);
        }

        public void Save()
        {
            _document.Save();
        }

        public string PathName => _document.PathName;

        public IUIDocument NewUIDocument()
        {
            // A new UIDocument is created around the same database document on every call.
            var uidocument = new Autodesk.Revit.UI.UIDocument(_document);
            return new UIDocumentWrapper(uidocument);
        }

        public ICollection<IElementId> Delete(IElement element)
        {
            var elements = new System.Collections.ObjectModel.Collection<IElementId>();
            // Revit returns the ids of everything it deleted, which can include dependent
            // elements; each id is wrapped into the result collection.
            _document.Delete(((ElementWrapper)element).WrappedValue.Id).ToList().ForEach(e =>
            {
                elements.Add(new ElementIdWrapper(e));
            });
            return elements;
        }

        public ICollection<IElementId> Delete(IElementId element)
        {
            var elements = new System.Collections.ObjectModel.Collection<IElementId>();
            _document.Delete(((ElementIdWrapper)element).WrappedValue).ToList().ForEach(e =>
            {
                elements.Add(new ElementIdWrapper(e));
            });
            return elements;
        }

        public ICollection<IElementId> Delete(ICollection<IElementId> element)
        {
            var elements = new System.Collections.ObjectModel.Collection<IElementId>();
            // Every input id must be an ElementIdWrapper. The ids are converted into one list and
            // passed to Revit in a single Delete call.
            _document.Delete(element.Select(e => ((ElementIdWrapper)e).WrappedValue).ToList()).ToList().ForEach(e =>
            {
                elements.Add(new ElementIdWrapper(e));
            });
            return elements;
        }

        public string Title { get => _document.Title; }

        public IElement OwnerFamilyElement { get => new ElementWrapper(_document.OwnerFamily); }

        public IProjectInfo ProjectInformation { get => new ProjectInfoWrapper(_document.ProjectInformation); }

        public void CreateNewInvisibleFamilyInstance(IFamilySymbol symbol)
        {
            // Places the instance at the origin with the StructuralType enum's zero value, since
            // `new` on an enum yields 0.
            _document.Create.NewFamilyInstance(XYZ.Zero, ((FamilySymbolWrapper)symbol).WrappedValue, new Autodesk.Revit.DB.Structure.StructuralType());
        }

        public bool DeleteFamilyByName(string familyName)
        {
            try
            {
                // Gathers every Family element in the document and keeps the ones whose Name
                // matches exactly.
                var collector = new Autodesk.Revit.DB.FilteredElementCollector(_document);
                collector.OfClass(typeof(Autodesk.Revit.DB.Family));
                var items = collector.Where(instance => instance.Name == familyName);
                // Nothing is deleted when no family matches, and true is still returned. Single
                // throws if two or more match, and the catch turns that into false.
                if (items.Count() > 0)
                {
                    _document.Delete(items.Single().Id);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public IFamilyInstance CreateNewFamilyInstance(IXYZ location, IFamilySymbol symbol, StructuralType structuralType)
        {
            // Create is viewed as an ItemFactoryBase to reach this NewFamilyInstance overload. The
            // structural type is converted by its numeric value.
            var familyInstance = (_document.Create as Autodesk.Revit.Creation.ItemFactoryBase).NewFamilyInstance(
                (location as XYZWrapper).WrappedValue,
                (symbol as FamilySymbolWrapper).WrappedValue,
                (Autodesk.Revit.DB.Structure.StructuralType)structuralType
                );
            return new FamilyInstanceWrapper(familyInstance);
        }

        public IFamilyInstance CreateNewFamilyInstance(IReference reference, IXYZ location, IXYZ referenceDirection, IFamilySymbol symbol)
        {
            var familyInstance = (_document.Create as Autodesk.Revit.Creation.ItemFactoryBase).NewFamilyInstance(
                (reference as ReferenceWrapper).WrappedValue,
                (location as XYZWrapper).WrappedValue,
                (referenceDirection as XYZWrapper).WrappedValue,
                (symbol as FamilySymbolWrapper).WrappedValue
                );
            return new FamilyInstanceWrapper(familyInstance);
        }

        public IView3D CreateNewView3D(IXYZ direction)
        {
            // Picks out the ViewFamilyType elements whose ViewFamily is ThreeDimensional.
            var view3Dtypes = new FilteredElementCollector(_document)
                .OfClass(typeof(Autodesk.Revit.DB.ViewFamilyType))
                .Select(elem => new { elem, vftype = elem as Autodesk.Revit.DB.ViewFamilyType })
                .Where(c => c.vftype.ViewFamily == Autodesk.Revit.DB.ViewFamily.ThreeDimensional)
                .Select(c => c.vftype);

            // Uses the first 3D view family type found; First throws when the document has none.
            var view3d = Autodesk.Revit.DB.View3D.CreateIsometric(_document, view3Dtypes.First().Id);
            return new View3DWrapper(view3d);
        }

        public IList<IReferenceWithContext> FindReferencesWithContextByDirection(IXYZ origin, IXYZ dir, IView3D view3d)
        {
            IList<IReferenceWithContext> result = new List<IReferenceWithContext>();
            // Casts a ray from origin along dir through the given 3D view and wraps each hit with
            // its context.
            new Autodesk.Revit.DB.ReferenceIntersector((view3d as View3DWrapper).WrappedValue)
                .Find((origin as XYZWrapper).WrappedValue, (dir as XYZWrapper).WrappedValue)
                .ToList().ForEach(x => result.Add(new ReferenceWithContextWrapper(x)));
            return result;
        }

        public void Regenerate()
        {
            _document.Regenerate();
        }

        public bool IsWorkshared => _document.IsWorkshared;

        public bool IsDetached => _document.IsDetached;

        public ISiteLocation SiteLocation => new SiteLocationWrapper(_document.SiteLocation);

        public event EventHandler<EventArgs> DocumentClosing
        {
            add
            {
                // Subscribes a host handler with the handler's targets and methods; remove builds an
                // equal one, so unsubscribing with an equal handler matches.
                this._document.DocumentClosing += HostEventHandler.From<Revit.Events.DocumentClosingEventArgs>(value);
            }
            remove
            {
                this._document.DocumentClosing -= HostEventHandler.From<Revit.Events.DocumentClosingEventArgs>(value);
            }
        }
        public event EventHandler<EventArgs> DocumentSaved
        {
            add
            {
                this._document.DocumentSaved += HostEventHandler.From<Revit.Events.DocumentSavedEventArgs>(value);
            }
            remove
            {
                this._document.DocumentSaved -= HostEventHandler.From<Revit.Events.DocumentSavedEventArgs>(value);
            }
        }

        public IList<IPhase> Phases
        {
            get
            {
                var list = new List<IPhase>();
                // Copies the document's phases into a new list in the order Revit enumerates them.
                foreach (Phase p in _document.Phases)
                {
                    list.Add(new PhaseWrapper(p));
                }
                return list;
            }
        }

        /// <summary>
        /// Converts by numeric value, so the two DisplayUnit enums must keep matching values.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.DisplayUnit DisplayUnitSystem => (Autodesk.ContentCatalog.RevitCommon.DisplayUnit)_document.DisplayUnitSystem;

        public Guid WorksharingCentralGUID => _document.WorksharingCentralGUID;

        public IModelPath GetWorksharingCentralModelPath()
        {
            var path = _document.GetWorksharingCentralModelPath();
            // Returns null when Revit reports no central model path.
            return path != null ? new ModelPathWrapper(path) : default(IModelPath);
        }

        public void EraseSchemaAndAllEntities(ISchema schema)
        {
            _document.EraseSchemaAndAllEntities(((SchemaWrapper)schema).WrappedValue);
        }

        public bool Export(string folder, string name, IViewSet views, IFBXExportOptions options)
        {
            // Returns Revit's own success flag. The views and options must be ViewSetWrapper and
            // FBXExportOptionsWrapper instances.
            return _document.Export(folder, name, ((ViewSetWrapper)views).WrappedValue, ((FBXExportOptionsWrapper)options).WrappedValue);
        }

        public void ExportImage(IImageExportOptions options)
        {
            _document.ExportImage(((ImageExportOptionsWrapper)options).WrappedValue);
        }


    }
}
