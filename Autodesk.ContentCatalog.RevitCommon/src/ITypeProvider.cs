/*
 * Exposes get-only System.Type handles for model element, element-type and view classes, plus a
 * few others such as Entity and Control, so calling code can test or filter objects by runtime
 * type through one injected object instead of naming those classes itself. The implementing class
 * decides which concrete types come back, and callers see only Type. The list is mostly
 * alphabetical, with many instance and type pairs (Wall and WallType, Pipe and PipeType) kept side
 * by side.
 */
using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Because each member returns a System.Type, a caller checks an object with a call such as
    /// Wall.IsInstanceOfType(obj). That test is also true for instances of any subclass of the
    /// returned type, so a check against a broad handle like Element matches more objects than a
    /// check against a narrow one like Wall.
    /// </summary>
    public interface ITypeProvider
    {
        Type AssemblyInstance { get; }
        Type CadLinkType { get; }
        Type Ceiling { get; }
        Type CeilingType { get; }
        Type Control { get; }
        Type CurtainSystem { get; }
        Type CurtainSystemType { get; }
        Type CurveElement { get; }
        Type Duct { get; }
        Type DuctType { get; }
        Type Element { get; }
        Type ElementType { get; }
        Type Entity { get; }
        Type FamilyInstance { get; }
        Type Family { get; }
        Type FamilySymbolType { get; }
        Type FamilyType { get; }
        Type FillPatternElement { get; }
        Type FlexDuct { get; }
        Type FlexDuctType { get; }
        Type FlexPipe { get; }
        Type FlexPipeType { get; }
        Type Floor { get; }
        Type FloorType { get; }
        Type FluidType { get; }
        Type GenericForm { get; }
        Type GraphicsStyle { get; }
        Type Group { get; }
        Type GroupType { get; }
        Type ImageType { get; }
        Type ImportInstance { get; }
        Type Instance { get; }
        Type InstanceType { get; }
        Type Level { get; }
        Type LinearArray { get; }
        Type Material { get; }
        Type ModelText { get; }
        Type ModelTextType { get; }
        Type MullionType { get; }
        Type Pipe { get; }
        Type PipeType { get; }
        Type PropertySetElement { get; }
        Type RadialArray { get; }
        Type Railing { get; }
        Type RailingType { get; }
        Type RevitLinkInstance { get; }
        Type RevitLinkType { get; }
        Type RoofBase { get; }
        Type RoofType { get; }
        Type Room { get; }
        Type Space { get; }
        Type SpatialElement { get; }
        Type Stairs { get; }
        Type StairsType { get; }
        Type SystemTypeType { get; }
        Type View { get; }
        Type View3D { get; }
        Type ViewDrafting { get; }
        Type ViewDraftingType { get; }
        Type ViewFamilyType { get; }
        Type ViewPlan { get; }
        Type Viewport { get; }
        Type ViewSchedule { get; }
        Type ViewSheet { get; }
        Type Wall { get; }
        Type WallType { get; }
    }
}
