// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Creation objects: the factories of a document and of the application.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public abstract class ItemFactoryBase
    {
        protected ItemFactoryBase(DB.Document document) { Document = document; }

        internal DB.Document Document { get; }

        /// <summary>Makes a group of the given elements, with a new group type.</summary>
        public Group NewGroup(ICollection<ElementId> elementIds)
        {
            var type = new GroupType(Document, "Group " + (Document.AllElements.OfType<GroupType>().Count() + 1));
            var group = new Group(Document, type, elementIds);
            return group;
        }

        public Group PlaceGroup(XYZ location, GroupType groupType)
        {
            // In this stub the new group takes the member ids of the first group already placed
            // with that type, so no member elements are copied, and it is empty when no such group
            // exists; Revit creates new copies of the members.
            var members = Document.AllElements.OfType<Group>().FirstOrDefault(g => g.GetTypeId() == groupType.Id)?.GetMemberIds() ?? new List<ElementId>();
            return new Group(Document, groupType, members) { Location = new LocationPoint(location) };
        }

        public ModelCurve NewModelCurve(Curve geometryCurve, SketchPlane sketchPlane) => new ModelLine(Document, geometryCurve, sketchPlane);

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, StructuralType structuralType)
        {
            if (!symbol.IsActive)
            {
                throw new Exceptions.ArgumentException("The symbol is not active.");
            }
            return new FamilyInstance(Document, symbol, location) { StructuralType = structuralType };
        }

        public FamilyInstance NewFamilyInstance(Reference reference, XYZ location, XYZ referenceDirection, FamilySymbol symbol)
        {
            var instance = NewFamilyInstance(location, symbol, StructuralType.NonStructural);
            instance.Host = Document.GetElement(reference.ElementId);
            instance.FacingOrientation = referenceDirection;
            return instance;
        }
    }

    public class Document : ItemFactoryBase
    {
        internal Document(DB.Document document) : base(document) { }
    }

    public class FamilyItemFactory : ItemFactoryBase
    {
        internal FamilyItemFactory(DB.Document document) : base(document) { }
    }

    public class Application
    {
        internal Application(ApplicationServices.Application application) { }
    }
}
