/*
 * Records for project analytics, one kind per kind of host element, each built from the element it
 * wraps. Most derive from AnalyticsElement, whose constructor fills the id, name, category and
 * workset, phase and level references before the subclass constructor adds its own values such as
 * elevation, area or sheet number. The AnalyticsInstance kinds resolve TypeId from a static map
 * per kind of type, so those maps must be filled before any instance is built, and a missing entry
 * leaves the reference null. Lists and several fields are not set by any constructor here, so
 * other code has to fill them.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels.Analytics
{
    /// <summary>
    /// A plain record that does not derive from AnalyticsElement, so nothing here fills it from a
    /// host element and all four values are set by whoever creates it.
    /// </summary>
    public class AnalyticsWorkset
    {
        public Guid Id { get; set; }

        public string Kind { get; set; }

        public string Name { get; set; }

        public int WorksetId { get; set; }
    }

    /// <summary>
    /// One parameter of a type or instance, with its value as text. Id is nullable, so a parameter
    /// without an integer id can still be listed.
    /// </summary>
    public class AnalyticsTypeParameter
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public bool IsReadOnly { get; set; }
    }

    public class AnalyticsPhase : AnalyticsElement
    {
        public AnalyticsPhase(IElement phase) : base(phase)
        {
        }
    }

    public class AnalyticsLevel : AnalyticsElement
    {
        public double Elevation { get; set; }

        public AnalyticsLevel(ILevel level) : base(level)
        {
            // Runs after the base constructor has filled the shared fields; the elevation is
            // copied as the level reports it, with no conversion.
            Elevation = level.Elevation;
        }
    }

    public class AnalyticsImageType : AnalyticsElement
    {
        public AnalyticsImageType(IImageType imageType) : base(imageType)
        {
        }
    }

    /// <summary>
    /// A link type; where an external file reference exists, its path and path type are added
    /// after the collection from the document's transmission data.
    /// </summary>
    public class AnalyticsLinkType : AnalyticsElement
    {
        /// <summary>
        /// The constructor sets none of these three, so until they are assigned a link type reads
        /// as not an external reference and has null paths.
        /// </summary>
        public bool IsExternalFileReference { get; set; }

        public string PathType { get; set; }

        public string ModelPath { get; set; }

        public AnalyticsLinkType(IElement linkType) : base(linkType)
        {
        }
    }

    /// <summary>
    /// The CAD and Revit link type classes add nothing to AnalyticsLinkType; they only record which
    /// kind of link the type is.
    /// </summary>
    public class AnalyticsCadLinkType : AnalyticsLinkType
    {
        public AnalyticsCadLinkType(ICADLinkType cadLinkType) : base(cadLinkType)
        {
        }
    }

    public class AnalyticsRevitLinkType : AnalyticsLinkType
    {
        public AnalyticsRevitLinkType(IRevitLinkType revitLinkType) : base(revitLinkType)
        {
        }
    }

    public class AnalyticsSystemType : AnalyticsElement
    {
        /// <summary>
        /// The constructor sets neither FamilyName nor Parameters. The parameter list starts empty
        /// so it can be appended to without a null check.
        /// </summary>
        public string FamilyName { get; set; }

        public List<AnalyticsTypeParameter> Parameters { get; set; } = new List<AnalyticsTypeParameter>();

        public AnalyticsSystemType(IElementType elementType) : base(elementType)
        {
        }
    }

    /// <summary>
    /// An element placed from a type; TypeId is the unique id of its type, found in the map of the
    /// subclass's kind of type.
    /// </summary>
    public class AnalyticsInstance : AnalyticsElement
    {
        public string TypeId { get; set; }

        public AnalyticsInstance(IElement element, Dictionary<int, string> types) : base(element)
        {
            // Runs after the base constructor. For example, if the element's type id narrows to
            // 412 and the map holds 412, TypeId becomes the unique id stored for 412. If the
            // element has no type id, or 412 is missing from the map, TypeId stays null.
            TypeId = Lookup(types, Utilities.NarrowId(element.GetTypeId()?.Value));
        }
    }

    public class AnalyticsImageInstance : AnalyticsInstance
    {
        /// <summary>
        /// Each instance kind reads its own static type map, which every object of that class
        /// shares. The map is read only when an instance is constructed, so replacing it changes
        /// only instances built afterwards.
        /// </summary>
        public static Dictionary<int, string> ImageTypes { get; set; } = new Dictionary<int, string>();

        public AnalyticsImageInstance(IElement image) : base(image, ImageTypes)
        {
        }
    }

    public class AnalyticsCadLink : AnalyticsInstance
    {
        public static Dictionary<int, string> CadLinkTypes { get; set; } = new Dictionary<int, string>();

        public bool IsLinked { get; set; }

        public AnalyticsCadLink(IImportInstance importInstance) : base(importInstance, CadLinkTypes)
        {
            // Copied from the import instance after TypeId has been resolved from CadLinkTypes.
            IsLinked = importInstance.IsLinked;
        }
    }

    public class AnalyticsRevitLink : AnalyticsInstance
    {
        public static Dictionary<int, string> RevitLinkTypes { get; set; } = new Dictionary<int, string>();

        public AnalyticsRevitLink(IRevitLinkInstance linkInstance) : base(linkInstance, RevitLinkTypes)
        {
        }
    }

    public class AnalyticsSystemTypeInstance : AnalyticsInstance
    {
        public static Dictionary<int, string> SystemTypes { get; set; } = new Dictionary<int, string>();

        public AnalyticsSystemTypeInstance(IElement element) : base(element, SystemTypes)
        {
        }
    }

    public class AnalyticsFamily : AnalyticsElement
    {
        /// <summary>
        /// Unique ids of the family's types.
        /// </summary>
        public List<string> Symbols { get; set; } = new List<string>();

        /// <summary>
        /// The constructor leaves Symbols empty, so it holds nothing until the family's types are
        /// added.
        /// </summary>
        public AnalyticsFamily(IFamily family) : base(family)
        {
        }
    }

    public class AnalyticsFamilySymbol : AnalyticsElement
    {
        public List<AnalyticsTypeParameter> TypeParameters { get; set; } = new List<AnalyticsTypeParameter>();

        public AnalyticsFamilySymbol(IFamilySymbol symbol) : base(symbol)
        {
        }
    }

    public class AnalyticsFamilyInstance : AnalyticsElement
    {
        public string SymbolId { get; set; }

        public List<AnalyticsTypeParameter> Parameters { get; set; } = new List<AnalyticsTypeParameter>();

        public AnalyticsFamilyInstance(IFamilyInstance instance) : base(instance)
        {
            // Unlike the AnalyticsInstance kinds, the type reference comes straight from the
            // instance's symbol rather than from a static map, so no map has to be filled first.
            // It is null when the instance has no symbol.
            SymbolId = instance.Symbol?.UniqueId;
        }
    }

    public class AnalyticsDraftingView : AnalyticsElement
    {
        public AnalyticsDraftingView(IViewDrafting view) : base(view)
        {
        }
    }

    public class AnalyticsSheetView : AnalyticsElement
    {
        public AnalyticsSheetView(IView view) : base(view)
        {
        }
    }

    public class AnalyticsSheet : AnalyticsElement
    {
        public string SheetNumber { get; set; }

        public List<AnalyticsSheetView> SheetViews { get; set; } = new List<AnalyticsSheetView>();

        /// <summary>
        /// SheetViews starts empty; the constructor adds only the sheet number.
        /// </summary>
        public AnalyticsSheet(IViewSheet sheet) : base(sheet)
        {
            SheetNumber = sheet.SheetNumber;
        }
    }

    public class AnalyticsSchedule : AnalyticsElement
    {
        public AnalyticsSchedule(IViewSchedule schedule) : base(schedule)
        {
        }
    }

    public class AnalyticsRoom : AnalyticsElement
    {
        public double Area { get; set; }

        /// <summary>
        /// Rooms, spaces and areas each copy Area from the host element after the base constructor,
        /// with no conversion.
        /// </summary>
        public AnalyticsRoom(IRoom room) : base(room)
        {
            Area = room.Area;
        }
    }

    public class AnalyticsSpace : AnalyticsElement
    {
        public double Area { get; set; }

        public AnalyticsSpace(ISpace space) : base(space)
        {
            Area = space.Area;
        }
    }

    public class AnalyticsArea : AnalyticsElement
    {
        public double Area { get; set; }

        public AnalyticsArea(IArea area) : base(area)
        {
            Area = area.Area;
        }
    }

    public class AnalyticsPlanRegion : AnalyticsElement
    {
        /// <summary>
        /// The constructor does not set OwnerViewName, so it stays null until it is assigned.
        /// </summary>
        public string OwnerViewName { get; set; }

        public AnalyticsPlanRegion(IElement region) : base(region)
        {
        }
    }
}
