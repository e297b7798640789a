using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Enum for the available list of DesignProgram Id's derived from the database
    /// </summary>  
    public enum DesignProgram
    {
        /// <summary>
        /// A placeholder enum for 'no design program assigned'
        /// </summary>
        [Description("None")]
        None = -2,

        /// <summary>
        /// A design program that could not be told (e.g. a host year with no member). Below None,
        /// so None stays the last value Enum.GetValues gives.
        /// </summary>
        [Description("Unknown")]
        Unknown = -3,

        /// <summary>
        /// Revit 2009
        /// </summary>
        [Description("Revit 2009")]
        Revit2009 = 0,

        /// <summary>
        /// Revit 2010
        /// </summary>
        [Description("Revit 2010")]
        Revit2010 = 1,

        /// <summary>
        /// Revit 2011
        /// </summary>
        [Description("Revit 2011")]
        Revit2011 = 2,

        /// <summary>
        /// Revit 2012
        /// </summary>
        [Description("Revit 2012")]
        Revit2012 = 3,

        /// <summary>
        /// Revit 2013
        /// </summary>
        [Description("Revit 2013")]
        Revit2013 = 4,

        /// <summary>
        /// Revit 2014
        /// </summary>
        [Description("Revit 2014")]
        Revit2014 = 5,

        /// <summary>
        /// Revit 2015
        /// </summary>
        [Description("Revit 2015")]
        Revit2015 = 6,

        /// <summary>
        /// Revit 2016
        /// </summary>
        [Description("Revit 2016")]
        Revit2016 = 7,

        /// <summary>
        /// Revit 2017
        /// </summary>
        [Description("Revit 2017")]
        Revit2017 = 8,

        /// <summary>
        /// Revit 2018
        /// </summary>
        [Description("Revit 2018")]
        Revit2018 = 9,

        /// <summary>
        /// Revit 2019
        /// </summary>
        [Description("Revit 2019")]
        Revit2019 = 10,

        /// <summary>
        /// Revit 2020
        /// </summary>
        [Description("Revit 2020")]
        Revit2020 = 11,

        /// <summary>
        /// Revit 2021
        /// </summary>
        [Description("Revit 2021")]
        Revit2021 = 12,

        /// <summary>
        /// AutoCAD
        /// </summary>
        [Description("AutoCAD")]
        AutoCAD = 13,

        /// <summary>
        /// Rhino
        /// </summary>
        [Description("Rhino")]
        Rhino = 14,

        /// <summary>
        /// Grasshopper
        /// </summary>
        [Description("Grasshopper")]
        Grasshopper = 15,

        /// <summary>
        /// Dynamo
        /// </summary>
        [Description("Dynamo")]
        Dynamo = 16,

        /// <summary>
        /// FormIt
        /// </summary>
        [Description("FormIt")]
        Formit = 17,

        /// <summary>
        /// Microstation
        /// </summary>
        [Description("MicroStation")]
        Microstation = 18,

        /// <summary>
        /// SketchUp
        /// </summary>
        [Description("SketchUp")]
        SketchUp = 19,

        /// <summary>
        /// Excel
        /// </summary>
        [Description("Microsoft Excel")]
        Excel = 20,

        /// <summary>
        /// MSWord
        /// </summary>
        [Description("Microsoft Word")]
        MSWord = 21,

        /// <summary>
        /// Miscellaneous
        /// </summary>
        [Description("Miscellaneous")]
        Miscellaneous = 22,

        /// <summary>
        /// Revit General
        /// </summary>
        [Description("Autodesk Revit")]
        Revit = 23,

        /// <summary>
        /// Powerpoint
        /// </summary>
        [Description("Microsoft PowerPoint")]
        PowerPoint = 24,

        /// <summary>
        /// 3DS Max
        /// </summary>
        [Description("3DSMax")]
        ThreeDSMax = 25,

        /// <summary>
        /// ArchiCAD
        /// </summary>
        [Description("ArchiCAD")]
        ArchiCAD = 26,

        /// <summary>
        /// Maya
        /// </summary>
        [Description("Maya")]
        Maya = 27,

        /// <summary>
        /// Solidworks
        /// </summary>
        [Description("Solidworks")]
        Solidworks = 28,

        /// <summary>
        /// Photoshop
        /// </summary>
        [Description("Adobe Photoshop")]
        Photoshop = 29,

        /// <summary>
        /// Illustrator
        /// </summary>
        [Description("Adobe Illustrator")]
        Illustrator = 30,

        /// <summary>
        /// Naviswork
        /// </summary>
        [Description("Navisworks")]
        Navisworks = 31,

        /// <summary>
        /// Blender
        /// </summary>
        [Description("Blender")]
        Blender = 32,

        /// <summary>
        /// Inventor
        /// </summary>
        [Description("Autodesk Inventor")]
        Inventor = 33,

        /// <summary>
        /// Indesign
        /// </summary>
        [Description("Adobe InDesign")]
        InDesign = 34,

        /// <summary>
        /// Video
        /// </summary>
        [Description("Video")]
        Video = 35,

        /// <summary>
        /// Revit 2022
        /// </summary>
        [Description("Revit 2022")]
        Revit2022 = 36,

        /// <summary>
        /// Revit 2023
        /// </summary>
        [Description("Revit 2023")]
        Revit2023 = 37,

        /// <summary>
        /// Revit 2024
        /// </summary>
        [Description("Revit 2024")]
        Revit2024 = 38,

        /// <summary>
        /// Revit 2025
        /// </summary>
        [Description("Revit 2025")]
        Revit2025 = 39,

        /// <summary>
        /// Revit 2026
        /// </summary>
        [Description("Revit 2026")]
        Revit2026 = 40,

        /// <summary>
        /// Revit 2027
        /// </summary>
        [Description("Revit 2027")]
        Revit2027 = 41,

        /// <summary>
        /// Revit 2028
        /// </summary>
        [Description("Revit 2028")]
        Revit2028 = 42,

        /// <summary>
        /// Revit 2029
        /// </summary>
        [Description("Revit 2029")]
        Revit2029 = 43,

        /// <summary>
        /// Revit 2030
        /// </summary>
        [Description("Revit 2030")]
        Revit2030 = 44,

        /// <summary>
        /// Revit 2031
        /// </summary>
        [Description("Revit 2031")]
        Revit2031 = 45,

        /// <summary>
        /// Revit 2032
        /// </summary>
        [Description("Revit 2032")]
        Revit2032 = 46,

        /// <summary>
        /// Microstation V8i
        /// </summary>
        [Description("Microstation V8i")]
        MicrostationV8i = 47,

        /// <summary>
        /// Microstation CONNECT
        /// </summary>
        [Description("Microstation CONNECT")]
        MicrostationConnect = 48,

        /// <summary>
        /// Autodesk Civil 3D
        /// </summary>
        [Description("Civil 3D")]
        Civil3D = 49,

        /// <summary>
        /// Autodesk Plant 3D Electrical
        /// </summary>
        [Description("Plant 3D")]
        Plant3D = 50
    }
}
