// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Further element kinds that the add-in names by class (walls, floors, roofs, ducts, pipes, stairs ...):
// plain elements and types, so that collectors can filter by them.
namespace Autodesk.Revit.DB
{
    public class AssemblyInstance : Instance { public AssemblyInstance(Document document) : base(document) { } }
    /// <summary>
    /// Wall derives straight from Element in this stub, unlike Revit, where walls, floors, ceilings
    /// and roofs are host objects, so filtering these stubs by HostObject finds none of them.
    /// </summary>
    public class Wall : Element { public Wall(Document document) : base(document) { } }
    public class Floor : Element { public Floor(Document document) : base(document) { } }
    public class Ceiling : Element { public Ceiling(Document document) : base(document) { } }
    public class CeilingType : HostObjAttributes { public CeilingType(Document document, string name) : base(document, name) { } }
    public class RoofBase : Element { public RoofBase(Document document) : base(document) { } }
    public class RoofType : HostObjAttributes { public RoofType(Document document, string name) : base(document, name) { } }
    public class CurtainSystem : Element { public CurtainSystem(Document document) : base(document) { } }
    public class CurtainSystemType : ElementType { public CurtainSystemType(Document document, string name) : base(document) { Name = name; } }
    public class MullionType : FamilySymbolLike { public MullionType(Document document, string name) : base(document, name) { } }
    public class Control : Element { public Control(Document document) : base(document) { } }
    public class ModelText : Element { public ModelText(Document document) : base(document) { } }
    public class ModelTextType : ElementType { public ModelTextType(Document document, string name) : base(document) { Name = name; } }

    /// <summary>Base of the types above that are not loaded from family files.</summary>
    public abstract class FamilySymbolLike : ElementType
    {
        protected FamilySymbolLike(Document document, string name) : base(document) { Name = name; }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class Duct : MEPCurve { public Duct(Document document) : base(document) { } }
    public class FlexDuct : MEPCurve { public FlexDuct(Document document) : base(document) { } }
    public class FlexDuctType : MEPCurveType { public FlexDuctType(Document document, string name) : base(document, name) { } }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public class Pipe : MEPCurve { public Pipe(Document document) : base(document) { } }
    public class FlexPipe : MEPCurve { public FlexPipe(Document document) : base(document) { } }
    public class FlexPipeType : Mechanical.MEPCurveType { public FlexPipeType(Document document, string name) : base(document, name) { } }
    public class FluidType : ElementType { public FluidType(Document document, string name) : base(document) { Name = name; } }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Railing : Element { public Railing(Document document) : base(document) { } }
    public class RailingType : ElementType { public RailingType(Document document, string name) : base(document) { Name = name; } }
    public class Stairs : Element { public Stairs(Document document) : base(document) { } }
    public class StairsType : ElementType { public StairsType(Document document, string name) : base(document) { Name = name; } }
}
