// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Element kinds held by documents: levels, materials, styles, groups, curves, links, imports,
// fill patterns, revisions, arrays, and the sets used with them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Color : APIObject
    {
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
        public new bool IsReadOnly => false;
        public override bool IsValidObject => true;
    }

    public class Level : DatumPlane
    {
        public Level(Document document, string name, double elevation) : base(document) { Name = name; Elevation = elevation; }
        public double Elevation { get; set; }
        /// <summary>
        /// ProjectElevation just returns Elevation in this stub; in Revit the two can differ, since
        /// Elevation is measured from the base set by the level type while ProjectElevation is
        /// measured from the project origin.
        /// </summary>
        public double ProjectElevation => Elevation;
        public Reference GetPlaneReference() => new Reference(this);
    }

    public class LevelType : LineAndTextAttrSymbol
    {
        public LevelType(Document document, string name) : base(document, name) { }
    }

    public class Material : Element
    {
        private Material(Document document, string name) : base(document) { Name = name; }

        public static ElementId Create(Document document, string name)
        {
            if (document.AllElements.OfType<Material>().Any(m => m.Name == name))
            {
                throw new Exceptions.ArgumentException("A material of that name already exists.");
            }
            return new Material(document, name).Id;
        }

        public Color Color { get; set; } = new Color(127, 127, 127);
        public int Transparency { get; set; }
        public int Shininess { get; set; }
        public int Smoothness { get; set; }
        public string MaterialCategory { get; set; } = string.Empty;
        public string MaterialClass { get; set; } = string.Empty;
        public bool UseRenderAppearanceForShading { get; set; }
        public ElementId AppearanceAssetId { get; set; } = ElementId.InvalidElementId;
        public ElementId StructuralAssetId { get; set; } = ElementId.InvalidElementId;
        public ElementId ThermalAssetId { get; set; } = ElementId.InvalidElementId;
        public Color CutBackgroundPatternColor { get; set; } = new Color(0, 0, 0);
        public ElementId CutBackgroundPatternId { get; set; } = ElementId.InvalidElementId;
        public Color CutForegroundPatternColor { get; set; } = new Color(0, 0, 0);
        public ElementId CutForegroundPatternId { get; set; } = ElementId.InvalidElementId;
        public Color SurfaceBackgroundPatternColor { get; set; } = new Color(0, 0, 0);
        public ElementId SurfaceBackgroundPatternId { get; set; } = ElementId.InvalidElementId;
        public Color SurfaceForegroundPatternColor { get; set; } = new Color(0, 0, 0);
        public ElementId SurfaceForegroundPatternId { get; set; } = ElementId.InvalidElementId;
    }

    public class GraphicsStyle : Element
    {
        public GraphicsStyle(Document document, Category category, GraphicsStyleType type) : base(document)
        {
            GraphicsStyleCategory = category;
            GraphicsStyleType = type;
            Name = category?.Name ?? string.Empty;
        }

        public Category GraphicsStyleCategory { get; }
        public GraphicsStyleType GraphicsStyleType { get; }
    }

    public class GroupType : ElementType
    {
        public GroupType(Document document, string name) : base(document) { Name = name; }
        public GroupSet Groups => new GroupSet(Document.AllElements.OfType<Group>().Where(g => g.GetTypeId() == Id));
    }

    public class GroupSet : APIObject, IEnumerable
    {
        private readonly List<Group> _items;
        internal GroupSet(IEnumerable<Group> items) { _items = items.ToList(); }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class Group : Element
    {
        private List<ElementId> _members;

        public Group(Document document, GroupType type, ICollection<ElementId> memberIds) : base(document)
        {
            SetTypeId(type.Id);
            Name = type.Name;
            _members = memberIds.ToList();
            foreach (var id in _members)
            {
                var member = document.GetElement(id);
                if (member != null) member.GroupId = Id;
            }
        }

        protected override void CopyStateFrom(Element source) { _members = ((Group)source)._members.ToList(); }

        public GroupType GroupType { get => Document.GetElement(GetTypeId()) as GroupType; set => ChangeTypeId(value.Id); }
        public IList<ElementId> GetMemberIds() => _members.ToList();

        public ICollection<ElementId> UngroupMembers()
        {
            var members = _members.ToList();
            foreach (var id in members)
            {
                var member = Document.GetElement(id);
                if (member != null) member.GroupId = ElementId.InvalidElementId;
            }
            Document.Delete(Id);
            return members;
        }
    }

    public class SketchPlane : Element
    {
        private readonly Plane _plane;
        private SketchPlane(Document document, Plane plane) : base(document) { _plane = plane; Name = "Sketch Plane"; }
        public static SketchPlane Create(Document document, Plane plane) => new SketchPlane(document, plane);
        public static SketchPlane Create(Document document, ElementId levelId) => new SketchPlane(document, Plane.CreateByNormalAndOrigin(XYZ.BasisZ, new XYZ(0, 0, (document.GetElement(levelId) as Level)?.Elevation ?? 0)));
        /// <summary>
        /// The reference is ignored in this stub, which always gives a horizontal plane through the
        /// origin; Revit builds the sketch plane on the referenced planar face or plane.
        /// </summary>
        public static SketchPlane Create(Document document, Reference reference) => new SketchPlane(document, Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero));
        public Plane GetPlane() => _plane;
        public Reference GetPlaneReference() => new Reference(this);
        public bool IsSuitableForModelElements => true;
    }

    public abstract class CurveElement : Element
    {
        private Curve _curve;

        protected CurveElement(Document document, Curve curve, SketchPlane sketchPlane) : base(document)
        {
            _curve = curve;
            SketchPlane = sketchPlane;
        }

        public Curve GeometryCurve { get => _curve; set => SetGeometryCurve(value, true); }
        public SketchPlane SketchPlane { get; set; }
        public Element LineStyle { get; set; }
        public CurveElementType CurveElementType => this is DetailCurve ? CurveElementType.DetailCurve : this is ModelCurve ? CurveElementType.ModelCurve : CurveElementType.Invalid;
        /// <summary>
        /// Always null in this stub; in Revit an arc or ellipse curve element can give a reference
        /// to its center point.
        /// </summary>
        public Reference CenterPointReference => null;
        /// <summary>
        /// Returns every graphics style in the document in this stub; Revit returns only the line
        /// styles that this curve element may use.
        /// </summary>
        public ICollection<ElementId> GetLineStyleIds() => Document.AllElements.OfType<GraphicsStyle>().Select(g => g.Id).ToList();
        /// <summary>
        /// The overrideJoins argument is ignored in this stub; in Revit it decides whether joins of
        /// the element may be broken to apply the new curve.
        /// </summary>
        public void SetGeometryCurve(Curve curve, bool overrideJoins) { var old = _curve; Track(() => _curve = old); _curve = curve; }
        public void SetSketchPlaneAndCurve(SketchPlane sketchPlane, Curve curve) { SketchPlane = sketchPlane; SetGeometryCurve(curve, true); }
    }

    public class ModelCurve : CurveElement
    {
        public ModelCurve(Document document, Curve curve, SketchPlane sketchPlane) : base(document, curve, sketchPlane) { }

        private bool _isReferenceLine;
        public bool IsReferenceLine => _isReferenceLine;

        public void ChangeToReferenceLine()
        {
            var old = _isReferenceLine;
            Track(() => _isReferenceLine = old);
            _isReferenceLine = true;
        }
    }

    public class ModelLine : ModelCurve
    {
        public ModelLine(Document document, Curve curve, SketchPlane sketchPlane) : base(document, curve, sketchPlane) { }
    }

    public class DetailCurve : CurveElement
    {
        public DetailCurve(Document document, Curve curve, View view) : base(document, curve, null) { OwnerViewId = view.Id; }
    }

    public class ReferencePoint : Element
    {
        public ReferencePoint(Document document, XYZ position) : base(document) { Position = position; }
        public XYZ Position { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowNormalReferencePlaneOnly { get; set; }
        public CoordinatePlaneVisibility CoordinatePlaneVisibility { get; set; }
        private Transform _system = Transform.Identity;
        public Transform GetCoordinateSystem() => _system;
        public void SetCoordinateSystem(Transform system) { _system = system; Position = system.Origin; }
        public Reference GetCoordinatePlaneReferenceXY() => new Reference(this);
        public Reference GetCoordinatePlaneReferenceXZ() => new Reference(this);
        public Reference GetCoordinatePlaneReferenceYZ() => new Reference(this);
        public ElementId GetHubId() => ElementId.InvalidElementId;
    }

    public abstract class DatumPlane : Element
    {
        protected DatumPlane(Document document) : base(document) { }
    }

    public class CombinableElement : Element
    {
        public CombinableElement(Document document) : base(document) { }
    }

    public class GenericForm : CombinableElement
    {
        public GenericForm(Document document) : base(document) { }
        public bool IsSolid { get; } = true;
        public bool Visible { get; } = true;
        public Category Subcategory { get; set; }
    }

    public class LineAndTextAttrSymbol : ElementType
    {
        public LineAndTextAttrSymbol(Document document, string name) : base(document) { Name = name; }
    }

    public class ImageType : ElementType
    {
        public ImageType(Document document, string path) : base(document) { Path = path; Name = System.IO.Path.GetFileName(path); }
        public string Path { get; }
        public ImageTypeSource Source { get; } = ImageTypeSource.Import;
    }

    public class ImportInstance : Instance
    {
        public ImportInstance(Document document, bool isLinked) : base(document) { IsLinked = isLinked; }
        public bool IsLinked { get; }
    }

    public class CADLinkType : ElementType
    {
        public CADLinkType(Document document, string name) : base(document) { Name = name; }
    }

    public enum AttachmentType { }

    public class RevitLinkType : ElementType
    {
        public RevitLinkType(Document document, string name, string path) : base(document) { Name = name; LinkPath = path; }
        internal string LinkPath { get; }
        public AttachmentType AttachmentType { get; }
        public PathType PathType { get; set; } = PathType.Relative;
        /// <summary>
        /// The link hierarchy answers here are fixed: no link is nested, none has children or a
        /// parent, and each is its own root. Revit reports the actual nesting of loaded links.
        /// </summary>
        public bool IsNestedLink => false;
        public ICollection<ElementId> GetChildIds() => new List<ElementId>();
        public ElementId GetParentId() => ElementId.InvalidElementId;
        public ElementId GetRootId() => Id;
        public bool HasSaveablePositions() => false;
        public bool IsNotLoadedIntoMultipleOpenDocuments() => true;
    }

    public class RevitLinkInstance : Instance
    {
        public RevitLinkInstance(Document document, RevitLinkType type) : base(document) { SetTypeId(type.Id); Name = type.Name; }
        public static RevitLinkInstance Create(Document document, ElementId revitLinkTypeId) =>
            new RevitLinkInstance(document, document.GetElement(revitLinkTypeId) as RevitLinkType ?? throw new Exceptions.ArgumentException("The id is not a link type."));
        public Document GetLinkDocument() => Document.Application?.Documents.Cast<Document>().FirstOrDefault(d => d.PathName == ((RevitLinkType)Document.GetElement(GetTypeId())).LinkPath);
    }

    public class ExternalFileReference : APIObject
    {
        private readonly string _path;
        private readonly ElementId _referencingId;

        internal ExternalFileReference(string path, ElementId referencingId)
        {
            _path = path;
            _referencingId = referencingId;
        }

        /// <summary>
        /// Always CADLink in this stub, whatever the referencing element is; Revit reports the
        /// actual kind of reference, such as a Revit link or a keynote table.
        /// </summary>
        public ExternalFileReferenceType ExternalFileReferenceType => ExternalFileReferenceType.CADLink;
        public PathType PathType => System.IO.Path.IsPathRooted(_path ?? string.Empty) ? PathType.Absolute : PathType.Relative;
        public ModelPath GetPath() => ModelPathUtils.ConvertUserVisiblePathToModelPath(_path);
        public ModelPath GetAbsolutePath() => ModelPathUtils.ConvertUserVisiblePathToModelPath(System.IO.Path.GetFullPath(_path ?? "."));
        public ElementId GetReferencingId() => _referencingId;
        /// <summary>
        /// The status here depends only on whether the path exists on disk; Revit reports the load
        /// state of the link, so an existing file that is unloaded would not count as Loaded there.
        /// </summary>
        public LinkedFileStatus GetLinkedFileStatus() => System.IO.File.Exists(_path ?? string.Empty) ? LinkedFileStatus.Loaded : LinkedFileStatus.NotFound;
        public bool IsValidPathTypeForExternalFileReference(PathType pathType) => pathType != PathType.Cloud;
        public static bool IsValidExternalFileReference(ExternalFileReference reference) => reference != null && !string.IsNullOrEmpty(reference._path);
    }

    public static class ExternalFileUtils
    {
        public static ICollection<ElementId> GetAllExternalFileReferences(Document document) =>
            document.AllElements.Where(e => e.IsExternalFileReference()).Select(e => e.Id).ToList();

        public static ExternalFileReference GetExternalFileReference(Document document, ElementId elementId) =>
            document.GetElement(elementId)?.GetExternalFileReference();

        public static string GetFileBasedTempFolder(string fileName) =>
            System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileNameWithoutExtension(fileName ?? string.Empty));

        public static bool IsExternalFileReference(Document document, ElementId elementId) =>
            document.GetElement(elementId)?.IsExternalFileReference() ?? false;
    }

    /// <summary>External references of a file, kept beside the saved documents of this process.</summary>
    public class TransmissionData : APIObject
    {
        /// <summary>
        /// In this stub transmission data lives only in this static dictionary, keyed
        /// case-insensitively by user-visible path and lost when the process ends; Revit reads and
        /// writes it inside the model file itself.
        /// </summary>
        private static readonly Dictionary<string, TransmissionData> Stored = new Dictionary<string, TransmissionData>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<ElementId, ExternalFileReference> _desired = new Dictionary<ElementId, ExternalFileReference>();

        public bool IsTransmitted { get; set; }
        public string UserData { get; set; } = string.Empty;
        public int Version => 1;
        public ICollection<ElementId> GetAllExternalFileReferenceIds() => _desired.Keys.ToList();
        public ExternalFileReference GetDesiredReferenceData(ElementId id) => _desired.TryGetValue(id, out var r) ? r : null;
        /// <summary>
        /// Returns the desired data in this stub, so desired and last-saved data never differ; in
        /// Revit the last-saved data reflects the file as it was last saved.
        /// </summary>
        public ExternalFileReference GetLastSavedReferenceData(ElementId id) => GetDesiredReferenceData(id);
        /// <summary>
        /// The pathType and shouldLoad arguments are dropped in this stub; only the path is kept,
        /// with the given id as the referencing element.
        /// </summary>
        public void SetDesiredReferenceData(ElementId id, ModelPath path, PathType pathType, bool shouldLoad) => _desired[id] = new ExternalFileReference(ModelPathUtils.ConvertModelPathToUserVisiblePath(path), id);

        public static TransmissionData ReadTransmissionData(ModelPath path)
        {
            var key = ModelPathUtils.ConvertModelPathToUserVisiblePath(path);
            // With no stored entry, an existing file yields a fresh empty object and a missing
            // file yields null, so an untouched file on disk reads as not transmitted here.
            return Stored.TryGetValue(key, out var data) ? data : (System.IO.File.Exists(key) ? new TransmissionData() : null);
        }

        public static void WriteTransmissionData(ModelPath path, TransmissionData data) => Stored[ModelPathUtils.ConvertModelPathToUserVisiblePath(path)] = data;
        public static bool IsDocumentTransmitted(ModelPath path) => ReadTransmissionData(path)?.IsTransmitted ?? false;
        public static bool DocumentIsNotTransmitted(ModelPath path) => !IsDocumentTransmitted(path);
    }

    public class FillGrid : APIObject
    {
        private List<double> _segments = new List<double>();

        public FillGrid() { }
        public double Angle { get; set; }
        public UV Origin { get; set; } = new UV(0, 0);
        public double Offset { get; set; }
        public double Shift { get; set; }
        public IList<double> GetSegments() => _segments.ToList();
        public void SetSegments(IList<double> segments) => _segments = segments.ToList();
        public UV GetHatchingDirection() => new UV(Math.Cos(Angle), Math.Sin(Angle));
        public UV GetSegmentDirection() => GetHatchingDirection();
        public int GetPointLineZone(UV point) => GetPointLineZone(point, out _);

        public int GetPointLineZone(UV point, out UV nearestPoint)
        {
            var d = new UV(Math.Cos(Angle), Math.Sin(Angle));
            var n = new UV(-d.V, d.U);
            var rel = point.Subtract(Origin);
            var across = rel.DotProduct(n);
            var zone = Offset == 0 ? 0 : (int)Math.Round(across / Offset);
            var along = rel.DotProduct(d) + zone * Shift;
            nearestPoint = Origin.Add(n.Multiply(zone * Offset)).Add(d.Multiply(along - zone * Shift));
            return zone;
        }
        public double CalculateLinesPerLength() => Offset == 0 ? 0 : 1 / Math.Abs(Offset);
        public double CalculateLengthPerArea() => Offset == 0 ? 0 : (_segments.Count == 0 ? 1 : _segments.Where((s, i) => i % 2 == 0).Sum() / _segments.Sum()) / Math.Abs(Offset);
        public double CalculateStrokesPerArea() => Offset == 0 || _segments.Count == 0 ? 0 : _segments.Count / 2.0 / (_segments.Sum() * Math.Abs(Offset));
        public bool IsEqual(FillGrid other) => other != null && Angle == other.Angle && Offset == other.Offset && Shift == other.Shift && Origin.IsAlmostEqualTo(other.Origin) && _segments.SequenceEqual(other._segments);
    }

    public class FillPattern : APIObject
    {
        private List<FillGrid> _grids = new List<FillGrid>();
        public FillPattern(string name, FillPatternTarget target, FillPatternHostOrientation orientation) { Name = name; Target = target; HostOrientation = orientation; }
        public FillPattern(string name, FillPatternTarget target, FillPatternHostOrientation orientation, double angle, double spacing) : this(name, target, orientation)
        {
            _grids.Add(new FillGrid { Angle = angle, Offset = spacing });
        }

        public string Name { get; set; } = string.Empty;
        public FillPatternTarget Target { get; set; }
        public FillPatternHostOrientation HostOrientation { get; set; }
        public bool IsSolidFill => _grids.Count == 0;
        public int GridCount => _grids.Count;
        public double LengthPerArea => _grids.Sum(g => g.CalculateLengthPerArea());
        public double LinesPerLength => _grids.Sum(g => g.CalculateLinesPerLength());
        public double StrokesPerArea => _grids.Sum(g => g.CalculateStrokesPerArea());
        public FillGrid GetFillGrid(int index) => _grids[index];
        public IList<FillGrid> GetFillGrids() => _grids.ToList();
        public void SetFillGrid(int index, FillGrid grid) { while (_grids.Count <= index) _grids.Add(new FillGrid()); _grids[index] = grid; }
        public void SetFillGrids(IList<FillGrid> grids) => _grids = grids.ToList();
        public bool IsEqual(FillPattern other) => other != null && Name == other.Name && Target == other.Target && _grids.Count == other._grids.Count && _grids.Zip(other._grids, (a, b) => a.IsEqual(b)).All(x => x);
        public bool ExpandDots() => false;
    }

    public class FillPatternElement : Element
    {
        private FillPattern _pattern;

        private FillPatternElement(Document document, FillPattern pattern) : base(document) { _pattern = pattern; Name = pattern.Name; }

        public static FillPatternElement Create(Document document, FillPattern fillPattern)
        {
            if (GetFillPatternElementByName(document, fillPattern.Target, fillPattern.Name) != null)
            {
                throw new Exceptions.ArgumentException("A fill pattern of that name already exists.");
            }
            return new FillPatternElement(document, fillPattern);
        }

        public static FillPatternElement GetFillPatternElementByName(Document document, FillPatternTarget target, string name) =>
            document.AllElements.OfType<FillPatternElement>().FirstOrDefault(f => f._pattern.Target == target && f.Name == name);

        public FillPattern GetFillPattern() => _pattern;
        public void SetFillPattern(FillPattern pattern) { var old = _pattern; Track(() => _pattern = old); _pattern = pattern; Name = pattern.Name; }
    }

    public class Revision : Element
    {
        private Revision(Document document) : base(document) { }
        public string Description { get; set; } = string.Empty;
        public bool Issued { get; set; }
        public string IssuedBy { get; set; } = string.Empty;
        public string IssuedTo { get; set; } = string.Empty;
        public string RevisionDate { get; set; } = string.Empty;
        public string RevisionNumber { get; private set; }
        public int SequenceNumber { get; private set; }
    }

    public class RevisionSettings : Element
    {
        private RevisionSettings(Document document) : base(document) { Name = "Revision Settings"; }

        public static RevisionSettings GetRevisionSettings(Document document) =>
            document.AllElements.OfType<RevisionSettings>().FirstOrDefault() ?? CreateIn(document);

        private static RevisionSettings CreateIn(Document document)
        {
            using (document.BeginSetup())
            {
                return new RevisionSettings(document);
            }
        }

        public RevisionNumbering RevisionNumbering { get; set; } = RevisionNumbering.PerProject;
        public double RevisionCloudSpacing { get; set; } = 0.03;
        public bool IsAcceptableRevisionCloudSpacing(double spacing) => spacing > 0;
        private NumericRevisionSettings _numeric = new NumericRevisionSettings();
        private AlphanumericRevisionSettings _alpha = new AlphanumericRevisionSettings();
    }

    public class NumericRevisionSettings : APIObject
    {
        public string Prefix { get; set; } = string.Empty;
        public string Suffix { get; set; } = string.Empty;
        public int StartNumber { get; set; } = 1;
    }

    public class AlphanumericRevisionSettings : APIObject
    {
        private IList<string> _sequence = "ABCDEFGHJKLMNPQRSTUVWXYZ".Select(c => c.ToString()).ToList();
        public string Prefix { get; set; } = string.Empty;
        public string Suffix { get; set; } = string.Empty;
        public IList<string> GetSequence() => _sequence.ToList();
        public void SetSequence(IList<string> sequence) => _sequence = sequence.ToList();
    }

    public abstract class BaseArray : Element
    {
        protected readonly List<ElementId> Originals;
        protected readonly List<ElementId> Copies = new List<ElementId>();

        protected BaseArray(Document document, ICollection<ElementId> originals, int count) : base(document)
        {
            Originals = originals.ToList();
            NumMembers = count;
        }

        public int NumMembers { get; set; }
        public FamilyParameter Label { get; set; }
        public ICollection<ElementId> GetOriginalMemberIds() => Originals.ToList();
        public ICollection<ElementId> GetCopiedMemberIds() => Copies.ToList();

        internal void CopyMembers(Func<int, Transform> placement)
        {
            for (var i = 1; i < NumMembers; i++)
            {
                foreach (var id in Originals)
                {
                    var original = Document.GetElement(id);
                    if (original == null) continue;
                    var copy = original.CloneInto(Document);
                    copy.Location = ElementTransformUtils.Moved(original.Location, placement(i));
                    Copies.Add(copy.Id);
                }
            }
        }

        public static bool IsValidArraySize(int count) => count >= 2 && count <= 200;

        public static bool IsElementArrayable(Document document, ElementId id) => document.GetElement(id) is Instance || document.GetElement(id) is CurveElement;
    }

    public class LinearArray : BaseArray
    {
        private LinearArray(Document document, ICollection<ElementId> ids, int count) : base(document, ids, count) { }

        public static LinearArray Create(Document document, View view, ICollection<ElementId> ids, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
        {
            var array = new LinearArray(document, ids, count);
            var step = anchorMember == ArrayAnchorMember.Second ? translationToAnchorMember : translationToAnchorMember.Divide(Math.Max(1, count - 1));
            array.CopyMembers(i => Transform.CreateTranslation(step.Multiply(i)));
            return array;
        }

        public static LinearArray Create(Document document, View view, ElementId id, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember) =>
            Create(document, view, new[] { id }, count, translationToAnchorMember, anchorMember);

        public static ICollection<ElementId> ArrayElementsWithoutAssociation(Document document, View view, ICollection<ElementId> ids, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
        {
            var array = Create(document, view, ids, count, translationToAnchorMember, anchorMember);
            var copies = array.GetCopiedMemberIds();
            document.Delete(array.Id);
            return copies;
        }

        public static ICollection<ElementId> ArrayElementWithoutAssociation(Document document, View view, ElementId id, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember) =>
            ArrayElementsWithoutAssociation(document, view, new[] { id }, count, translationToAnchorMember, anchorMember);
    }

    public class RadialArray : BaseArray
    {
        private RadialArray(Document document, ICollection<ElementId> ids, int count) : base(document, ids, count) { }

        public static RadialArray Create(Document document, View view, ICollection<ElementId> ids, int count, Line axis, double angle, ArrayAnchorMember anchorMember)
        {
            var array = new RadialArray(document, ids, count);
            var step = anchorMember == ArrayAnchorMember.Second ? angle : angle / Math.Max(1, count - 1);
            array.CopyMembers(i => Transform.CreateRotationAtPoint(axis.Direction, step * i, axis.Origin));
            return array;
        }

        public static RadialArray Create(Document document, View view, ElementId id, int count, Line axis, double angle, ArrayAnchorMember anchorMember) =>
            Create(document, view, new[] { id }, count, axis, angle, anchorMember);

        public static ICollection<ElementId> ArrayElementsWithoutAssociation(Document document, View view, ICollection<ElementId> ids, int count, Line axis, double angle, ArrayAnchorMember anchorMember)
        {
            var array = Create(document, view, ids, count, axis, angle, anchorMember);
            var copies = array.GetCopiedMemberIds();
            document.Delete(array.Id);
            return copies;
        }

        public static ICollection<ElementId> ArrayElementWithoutAssociation(Document document, View view, ElementId id, int count, Line axis, double angle, ArrayAnchorMember anchorMember) =>
            ArrayElementsWithoutAssociation(document, view, new[] { id }, count, axis, angle, anchorMember);
    }

    public class CategorySet : APIObject, IEnumerable
    {
        private readonly List<Category> _items = new List<Category>();
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class ElementArray : APIObject, IEnumerable
    {
        private readonly List<Element> _items = new List<Element>();
        public void Append(Element item) => _items.Add(item);
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class DoubleArray : APIObject, IEnumerable
    {
        private readonly List<double> _items = new List<double>();
        public int Size => _items.Count;
        public bool IsEmpty => _items.Count == 0;
        public new bool IsReadOnly => false;
        public void Append(ref double value) => _items.Add(value);
        public void Insert(ref double value, int index) => _items.Insert(index, value);
        public void Clear() => _items.Clear();
        public double this[int index] { get => _items[index]; }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class DocumentPreviewSettings : APIObject
    {
        private readonly Document _document;
        internal DocumentPreviewSettings(Document document) { _document = document; }
        public ElementId PreviewViewId { get; set; } = ElementId.InvalidElementId;
        public bool IsViewUpdateForced { get; private set; }
        public bool IsViewIdValidForPreview(ElementId viewId) => viewId == ElementId.InvalidElementId || _document.GetElement(viewId) is View;
    }

    public class CompoundStructureLayer : APIObject
    {
        public double Width { get; }
        public MaterialFunctionAssignment Function { get; }
        public ElementId MaterialId { get; } = ElementId.InvalidElementId;
        public int LayerId { get; }
    }

    public class CompoundStructure : APIObject
    {
        private List<CompoundStructureLayer> _layers;
        public EndCapCondition EndCap { get; }
        public OpeningWrappingCondition OpeningWrapping { get; }
        public IList<CompoundStructureLayer> GetLayers() => _layers.ToList();
        public bool IsCoreLayer(int layerIndex) => _layers[layerIndex].Function == MaterialFunctionAssignment.Structure;
        public bool ParticipatesInWrapping(int layerIndex) => true;
    }

    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document, string name) : base(document) { Name = name; }
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document, string name) : base(document, name) { }
    }

    public class FloorType : HostObjAttributes
    {
        public FloorType(Document document, string name) : base(document, name) { }
    }

    public class PropertySetElement : Element
    {
        private StructuralAsset _structural;
        private ThermalAsset _thermal;

        private PropertySetElement(Document document) : base(document) { }

        public static PropertySetElement Create(Document document, StructuralAsset asset) => new PropertySetElement(document) { _structural = asset, Name = asset.Name };
        public static PropertySetElement Create(Document document, ThermalAsset asset) => new PropertySetElement(document) { _thermal = asset, Name = asset.Name };

        public StructuralAsset GetStructuralAsset() => _structural;
        public ThermalAsset GetThermalAsset() => _thermal;
        public void SetStructuralAsset(StructuralAsset asset) { var old = _structural; Track(() => _structural = old); _structural = asset; }
        public void SetThermalAsset(ThermalAsset asset) { var old = _thermal; Track(() => _thermal = old); _thermal = asset; }
        public PropertySetElement Duplicate(Document document, string name) { var copy = (PropertySetElement)CloneInto(document); copy.Name = name; return copy; }
    }

    public static class ReferenceableViewUtils
    {
        /// <summary>
        /// Always InvalidElementId in this stub; Revit returns the id of the view that a
        /// referencing element such as a callout or section refers to.
        /// </summary>
        public static ElementId GetReferencedViewId(Document document, ElementId referenceId) => ElementId.InvalidElementId;
    }

    /// <summary>Moves, rotates, mirrors and copies elements, within a document or into another one.</summary>
    public static class ElementTransformUtils
    {
        internal static Location Moved(Location location, Transform transform)
        {
            switch (location)
            {
                case LocationPoint p: return new LocationPoint(transform.OfPoint(p.Point)) { Rotation = p.Rotation };
                case LocationCurve c: return new LocationCurve(c.Curve.CreateTransformed(transform));
                default: return location;
            }
        }

        private static void Apply(Document document, ICollection<ElementId> ids, Transform transform)
        {
            foreach (var element in ids.Select(document.GetElement).Where(e => e != null))
            {
                var old = element.Location;
                element.Track(() => element.Location = old);
                element.Location = Moved(old, transform);
            }
        }

        public static void MoveElement(Document document, ElementId id, XYZ translation) => Apply(document, new[] { id }, Transform.CreateTranslation(translation));
        public static void MoveElements(Document document, ICollection<ElementId> ids, XYZ translation) => Apply(document, ids, Transform.CreateTranslation(translation));
        public static void RotateElement(Document document, ElementId id, Line axis, double angle) => Apply(document, new[] { id }, Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin));
        public static void RotateElements(Document document, ICollection<ElementId> ids, Line axis, double angle) => Apply(document, ids, Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin));
        public static bool CanMirrorElement(Document document, ElementId id) => document.GetElement(id)?.Location != null;
        public static bool CanMirrorElements(Document document, ICollection<ElementId> ids) => ids.All(id => CanMirrorElement(document, id));
        public static void MirrorElement(Document document, ElementId id, Plane plane) => MirrorElements(document, new[] { id }, plane, true);

        public static IList<ElementId> MirrorElements(Document document, ICollection<ElementId> ids, Plane plane, bool mirrorCopies)
        {
            var reflection = Transform.CreateReflection(plane);
            if (!mirrorCopies)
            {
                Apply(document, ids, reflection);
                return new List<ElementId>();
            }
            var copies = CopyElements(document, ids, XYZ.Zero);
            Apply(document, copies, reflection);
            return copies.ToList();
        }

        public static ICollection<ElementId> CopyElement(Document document, ElementId id, XYZ translation) => CopyElements(document, new[] { id }, translation);

        public static ICollection<ElementId> CopyElements(Document document, ICollection<ElementId> ids, XYZ translation)
        {
            var copies = CopyElements(document, ids, document, Transform.CreateTranslation(translation), new CopyPasteOptions());
            return copies;
        }

        public static ICollection<ElementId> CopyElements(View sourceView, ICollection<ElementId> ids, View destinationView, Transform additionalTransform, CopyPasteOptions options)
        {
            var copies = CopyElements(sourceView.Document, ids, destinationView.Document, additionalTransform, options);
            foreach (var copy in copies.Select(destinationView.Document.GetElement))
            {
                if (copy.OwnerViewId != ElementId.InvalidElementId) copy.OwnerViewId = destinationView.Id;
            }
            return copies;
        }

        /// <summary>
        /// Always the identity transform in this stub; Revit computes the transform that maps
        /// positions in the source view onto the destination view.
        /// </summary>
        public static Transform GetTransformFromViewToView(View sourceView, View destinationView) => Transform.Identity;

        /// <summary>
        /// Copies elements into the destination document. A type that the copied elements use
        /// is copied along unless the destination has a type of the same name and class; when
        /// it has, the duplicate-names handler of the options decides (the destination's type is
        /// used, or the copy is aborted).
        /// </summary>
        public static ICollection<ElementId> CopyElements(Document sourceDocument, ICollection<ElementId> ids, Document destinationDocument, Transform transform, CopyPasteOptions options)
        {
            if (!destinationDocument.IsModifiable)
            {
                throw new Exceptions.ModificationOutsideTransactionException("Copying needs an open transaction in the destination document.");
            }
            options = options ?? new CopyPasteOptions();
            var map = new Dictionary<ElementId, ElementId>();
            var duplicates = new List<ElementId>();
            var result = new List<ElementId>();

            ElementId CopyOne(Element source, bool requested)
            {
                if (map.TryGetValue(source.Id, out var mapped)) return mapped;
                if (source is ElementType && sourceDocument != destinationDocument)
                {
                    var same = destinationDocument.AllElements.FirstOrDefault(e => e.GetType() == source.GetType() && e.Name == source.Name &&
                                                                                 (!(e is FamilySymbol fs) || fs.FamilyName == ((FamilySymbol)source).FamilyName));
                    if (same != null)
                    {
                        duplicates.Add(source.Id);
                        map[source.Id] = same.Id;
                        return same.Id;
                    }
                }
                if (source is FamilySymbol symbol && sourceDocument != destinationDocument)
                {
                    var family = symbol.Family;
                    if (family != null) CopyOne(family, false);
                }
                var typeId = source.GetTypeId();
                ElementId newTypeId = null;
                if (typeId != ElementId.InvalidElementId && sourceDocument != destinationDocument)
                {
                    var type = sourceDocument.GetElement(typeId);
                    if (type != null) newTypeId = CopyOne(type, false);
                }
                var copy = source.CloneInto(destinationDocument);
                if (newTypeId != null) copy.SetTypeId(newTypeId);
                if (copy is FamilySymbol copiedSymbol && map.TryGetValue(copiedSymbol.FamilyId, out var newFamilyId)) copiedSymbol.FamilyId = newFamilyId;
                if (copy.Category != null && sourceDocument != destinationDocument && copy.Category.BuiltInCategory != BuiltInCategory.INVALID)
                {
                    copy.Category = destinationDocument.Settings.Categories.get_Item(copy.Category.BuiltInCategory);
                }
                if (transform != null && copy.Location != null) copy.Location = Moved(copy.Location, transform);
                map[source.Id] = copy.Id;
                return copy.Id;
            }

            foreach (var id in ids)
            {
                var source = sourceDocument.GetElement(id) ?? throw new Exceptions.ArgumentException("An id is not an element of the source document.");
                result.Add(CopyOne(source, true));
            }
            if (duplicates.Count > 0)
            {
                var handler = options.GetDuplicateTypeNamesHandler();
                if (handler != null && handler.OnDuplicateTypeNamesFound(new DuplicateTypeNamesHandlerArgs(destinationDocument, duplicates)) == DuplicateTypeAction.Abort)
                {
                    throw new Exceptions.OperationCanceledException("Copying was aborted on duplicate type names.");
                }
            }
            return result;
        }
    }

    public interface IDuplicateTypeNamesHandler
    {
        DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args);
    }

    public class DuplicateTypeNamesHandlerArgs
    {
        private readonly IList<ElementId> _typeIds;
        internal DuplicateTypeNamesHandlerArgs(Document document, IList<ElementId> typeIds) { Document = document; _typeIds = typeIds; }
        public Document Document { get; }
        public ICollection<ElementId> GetTypeIds() => _typeIds.ToList();
    }

    public class CopyPasteOptions : APIObject
    {
        private IDuplicateTypeNamesHandler _handler;
        public IDuplicateTypeNamesHandler GetDuplicateTypeNamesHandler() => _handler;
        public void SetDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler handler) => _handler = handler;
    }
}

namespace Autodesk.Revit.DB.Analysis
{
    using System.Linq;

    public class EnergyDataSettings : Element
    {
        private EnergyDataSettings(Document document) : base(document) { Name = "Energy Settings"; }
        public gbXMLBuildingType BuildingType { get; set; } = gbXMLBuildingType.Office;

        public static EnergyDataSettings GetFromDocument(Document document)
        {
            var settings = document.AllElements.OfType<EnergyDataSettings>().FirstOrDefault();
            if (settings != null) return settings;
            using (document.BeginSetup()) return new EnergyDataSettings(document);
        }
    }
}

namespace Autodesk.Revit.DB
{
    public class RevisionNumberingSequence : Element
    {
        private NumericRevisionSettings _numeric;
        private AlphanumericRevisionSettings _alpha;

        private RevisionNumberingSequence(Document document, string name) : base(document) { Name = name; }
        public static IList<ElementId> GetAllRevisionNumberingSequences(Document document) => document.AllElements.OfType<RevisionNumberingSequence>().Select(s => s.Id).ToList();
        public bool HasValidNumericRevisionSettings() => _numeric != null;
        public bool HasValidAlphanumericRevisionSettings() => _alpha != null && _alpha.GetSequence().Count > 0;
        public NumericRevisionSettings GetNumericRevisionSettings() => _numeric;
        public AlphanumericRevisionSettings GetAlphanumericRevisionSettings() => _alpha;
    }
}
