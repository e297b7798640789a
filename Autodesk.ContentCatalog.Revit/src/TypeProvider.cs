/*
 * Answers ITypeProvider with the System.Type of each Revit API class, so code holding only an
 * ITypeProvider can name Revit classes by property. Every property is a fixed typeof drawn from
 * the Revit DB namespace and its Architecture, ExtensibleStorage, Mechanical and Plumbing
 * sub-namespaces. Nothing is stored and nothing is looked up at run time. Some interface members
 * with a Type suffix resolve to the same class as the plain-named member instead of to a separate
 * type class.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class TypeProvider : ITypeProvider
    {
        #region ITypeProvider Members

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an ITypeProvider reference and
        /// not through a TypeProvider variable; every other member here is public.
        /// </summary>
        System.Type ITypeProvider.AssemblyInstance
        {
            get { return typeof(AssemblyInstance); }
        }

        /// <summary>
        /// The interface member is spelled CadLinkType, but the Revit class is CADLinkType.
        /// </summary>
        public System.Type CadLinkType
        {
            get { return typeof(CADLinkType); }
        }

        /// <summary>
        /// Inside typeof a name is looked up only as a type, so a property's own name, such as
        /// Ceiling here, never shadows the Revit class of the same name.
        /// </summary>
        public System.Type Ceiling
        {
            get { return typeof(Ceiling); }
        }

        public System.Type CeilingType
        {
            get { return typeof(CeilingType); }
        }

        /// <summary>
        /// Resolves to the Revit DB Control class through the usings above. Adding another using
        /// that also exports a type named Control would make this typeof ambiguous and stop
        /// compilation.
        /// </summary>
        public System.Type Control
        {
            get { return typeof(Control); }
        }

        public System.Type CurtainSystem
        {
            get { return typeof(CurtainSystem); }
        }

        public System.Type CurtainSystemType
        {
            get { return typeof(CurtainSystemType); }
        }

        public System.Type CurveElement
        {
            get { return typeof(CurveElement); }
        }

        /// <summary>
        /// Duct and DuctType come from the Mechanical namespace, as do FlexDuct, FlexDuctType and
        /// Space.
        /// </summary>
        public System.Type Duct
        {
            get { return typeof(Duct); }
        }

        public System.Type DuctType
        {
            get { return typeof(DuctType); }
        }

        public System.Type Element
        {
            get { return typeof(Element); }
        }

        public System.Type ElementType
        {
            get { return typeof(ElementType); }
        }

        /// <summary>
        /// Entity comes from the ExtensibleStorage namespace.
        /// </summary>
        public System.Type Entity
        {
            get { return typeof(Entity); }
        }

        public System.Type Family
        {
            get { return typeof(Family); }
        }

        public System.Type FamilyInstance
        {
            get { return typeof(FamilyInstance); }
        }

        public System.Type FamilySymbol
        {
            get { return typeof(FamilySymbol); }
        }

        /// <summary>
        /// Returns FamilySymbol, the same Type as the FamilySymbol property, not a separate type
        /// class.
        /// </summary>
        public System.Type FamilySymbolType
        {
            get { return typeof(FamilySymbol); }
        }

        /// <summary>
        /// Likewise returns Family, identical to the Family property.
        /// </summary>
        public System.Type FamilyType
        {
            get { return typeof(Family); }
        }

        public System.Type FillPatternElement
        {
            get { return typeof(FillPatternElement); }
        }

        public System.Type FlexDuct
        {
            get { return typeof(FlexDuct); }
        }

        public System.Type FlexDuctType
        {
            get { return typeof(FlexDuctType); }
        }

        public System.Type FlexPipe
        {
            get { return typeof(FlexPipe); }
        }

        public System.Type FlexPipeType
        {
            get { return typeof(FlexPipeType); }
        }

        public System.Type Floor
        {
            get { return typeof(Floor); }
        }

        public System.Type FloorType
        {
            get { return typeof(FloorType); }
        }

        public System.Type FluidType
        {
            get { return typeof(FluidType); }
        }

        public System.Type GenericForm
        {
            get { return typeof(GenericForm); }
        }

        public System.Type GraphicsStyle
        {
            get { return typeof(GraphicsStyle); }
        }

        public System.Type Group
        {
            get { return typeof(Group); }
        }

        /// <summary>
        /// GroupType here is a distinct Revit class, unlike the Type-suffixed members that repeat
        /// their base class.
        /// </summary>
        public System.Type GroupType
        {
            get { return typeof(GroupType); }
        }

        public System.Type ImageType
        {
            get { return typeof(ImageType); }
        }

        public System.Type ImportInstance
        {
            get { return typeof(ImportInstance); }
        }

        /// <summary>
        /// Instance is the base class of FamilyInstance, ImportInstance and RevitLinkInstance, all
        /// listed here, so it spans more than any one of them.
        /// </summary>
        public System.Type Instance
        {
            get { return typeof(Instance); }
        }

        /// <summary>
        /// Returns Instance, the same Type as the Instance property.
        /// </summary>
        public System.Type InstanceType
        {
            get { return typeof(Instance); }
        }

        public System.Type Level
        {
            get { return typeof(Level); }
        }

        public System.Type LinearArray
        {
            get { return typeof(LinearArray); }
        }

        public System.Type Material
        {
            get { return typeof(Material); }
        }

        public System.Type ModelText
        {
            get { return typeof(ModelText); }
        }

        public System.Type ModelTextType
        {
            get { return typeof(ModelTextType); }
        }

        public System.Type MullionType
        {
            get { return typeof(MullionType); }
        }

        /// <summary>
        /// Pipe, PipeType, FlexPipe, FlexPipeType and FluidType come from the Plumbing namespace.
        /// </summary>
        public System.Type Pipe
        {
            get { return typeof(Pipe); }
        }

        public System.Type PipeType
        {
            get { return typeof(PipeType); }
        }

        public System.Type PropertySetElement
        {
            get { return typeof(PropertySetElement); }
        }

        public System.Type RadialArray
        {
            get { return typeof(RadialArray); }
        }

        /// <summary>
        /// Railing, RailingType, Room, Stairs and StairsType come from the Architecture namespace.
        /// </summary>
        public System.Type Railing
        {
            get { return typeof(Railing); }
        }

        public System.Type RailingType
        {
            get { return typeof(RailingType); }
        }

        public System.Type RevitLinkInstance
        {
            get { return typeof(RevitLinkInstance); }
        }

        public System.Type RevitLinkType
        {
            get { return typeof(RevitLinkType); }
        }

        /// <summary>
        /// RoofBase is the shared base of Revit's roof classes, so it covers more than one concrete
        /// roof kind.
        /// </summary>
        public System.Type RoofBase
        {
            get { return typeof(RoofBase); }
        }

        public System.Type RoofType
        {
            get { return typeof(RoofType); }
        }

        public System.Type Room
        {
            get { return typeof(Room); }
        }

        public System.Type Space
        {
            get { return typeof(Space); }
        }

        /// <summary>
        /// SpatialElement is the base that Room, Space and Area derive from, so it spans all three
        /// kinds.
        /// </summary>
        public System.Type SpatialElement
        {
            get { return typeof(SpatialElement); }
        }

        public System.Type Stairs
        {
            get { return typeof(Stairs); }
        }

        public System.Type StairsType
        {
            get { return typeof(StairsType); }
        }

        /// <summary>
        /// Returns ElementType, the same Type the ElementType property gives.
        /// </summary>
        public System.Type SystemTypeType
        {
            get { return typeof(ElementType); }
        }

        public System.Type View
        {
            get { return typeof(View); }
        }

        public System.Type View3D
        {
            get { return typeof(View3D); }
        }

        public System.Type ViewDrafting
        {
            get { return typeof(ViewDrafting); }
        }

        /// <summary>
        /// Returns ViewDrafting, matching the ViewDrafting property rather than naming a separate
        /// type class.
        /// </summary>
        public System.Type ViewDraftingType
        {
            get { return typeof(ViewDrafting); }
        }

        public System.Type ViewFamilyType
        {
            get { return typeof(ViewFamilyType); }
        }

        public System.Type ViewPlan
        {
            get { return typeof(ViewPlan); }
        }

        public System.Type Viewport
        {
            get { return typeof(Viewport); }
        }

        public System.Type ViewSchedule
        {
            get { return typeof(ViewSchedule); }
        }

        public System.Type ViewSheet
        {
            get { return typeof(ViewSheet); }
        }

        public System.Type Wall
        {
            get { return typeof(Wall); }
        }

        public System.Type WallType
        {
            get { return typeof(WallType); }
        }

        #endregion
    }
}
