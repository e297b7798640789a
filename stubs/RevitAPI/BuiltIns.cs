// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Built-in categories and parameters: the members the add-in or the stand-in names; the numbers follow the common enums of the same name.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_CableTray = -2990001,
        OST_Ramps = -2990005,
        OST_StructuralFoundation = -2001300,
        OST_GenericModel = -2000151,
        OST_Walls = -2000011,
        OST_Assemblies = -2000267,
        OST_IOSModelGroups = -2000095,
    }

    public enum BuiltInParameter
    {
        ALL_MODEL_FAMILY_NAME = -1000001,
        INVALID = -1,
        SYMBOL_FAMILY_NAME_PARAM = -999999,
    }
}
