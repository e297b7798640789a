using System.ComponentModel;
using Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes;


namespace Autodesk.ContentCatalog.SelroMex.Enums
{
	/// <summary>
	/// File type enum
	/// </summary>
	public enum FileType
	{
		/// <summary>
		/// Any file type
		/// </summary>
		[Description("Any File Type")]
		ANY,

		/// <summary>
		/// RFA - Revit Family Loadable File
		/// </summary>
		[Description("Revit Loadable Family")]
		RFA,

		/// <summary>
		/// Autocad Drawing
		/// </summary>
		[Description("AutoCAD Drawing")]
		DWG,

		/// <summary>
		/// SketchUp File
		/// </summary>
		[Description("SketchUp File")]
		SKP,

		/// <summary>
		/// Adobe Portable Document Format (PDF) document
		/// </summary>
		[Description("Portable Document Format (PDF)")]
		PDF,

		/// <summary>
		/// Windows compressed archive file
		/// </summary>
		[Description("ZIP Archive")]
		ZIP,

		/// <summary>
		/// Autocad drawing exchange
		/// </summary>
		[Description("AutoCAD Drawing Exchange")]
		DXF,

		/// <summary>
		/// Rich Text
		/// </summary>
		[Description("Rich Text File")]
		RTF,

		/// <summary>
		/// Revit Project File
		/// </summary>
		[Description("Revit Project File")]
		RVT,

		/// <summary>
		/// Revit System Type
		/// </summary>
		[Description("Revit System Type")]
		SYSTEMTYPE,

		/// <summary>
		/// Revit Drafting View
		/// </summary>
		[Description("Revit Drafting View")]
		VIEW,

		/// <summary>
		/// Revit Drafting View: same value as VIEW (the handlers set this name)
		/// </summary>
		[Description("Revit Drafting View")]
		DRAFTINGVIEW = VIEW,

		/// <summary>
		/// Revit Drafting View: same value as VIEW (the export window reads this name)
		/// </summary>
		[Description("Revit Drafting View")]
		DraftingView = VIEW,

		/// <summary>
		/// Revit Schedule
		/// </summary>
		[Description("Revit Schedule")]
		SCHEDULE,

		/// <summary>
		/// Revit Schedule: same value as SCHEDULE (the handlers set this name)
		/// </summary>
		[Description("Revit Schedule")]
		View_Schedule = SCHEDULE,

		/// <summary>
		/// Revit Schedule: same value as SCHEDULE (the export window reads this name)
		/// </summary>
		[Description("Revit Schedule")]
		Schedule = SCHEDULE,

		/// <summary>
		/// Revit Detail Group
		/// </summary>
		[Description("Revit Detail Group")]
		DETAILGROUP,

		/// <summary>
		/// Revit Model Group
		/// </summary>
		[Description("Revit Model Group")]
		MODELGROUP,

		/// <summary>
		/// Revit Template File
		/// </summary>
		[Description("Revit Template")]
		RTE,

		/// <summary>
		/// Rhino 3dm - Default rhino 3d model
		/// </summary>
		[Description("Rhino 3D Model")]
		[FileTypeExtension(".3dm")]
		RHINO3DM,

		/// <summary>
		/// Rhino 3d Model Backup
		/// </summary>
		[Description("Rhino 3D Model Backup")]
		[FileTypeExtension(".3dmbak")]
		RHINO3DMBAK,

		/// <summary>
		/// Rhino Worksession
		/// </summary>
		[Description("Rhino Worksession")]
		[FileTypeExtension(".rhinorws")]
		[FileTypeExtension(".rws")]
		RHINORWS,

		/// <summary>
		/// AXM
		/// </summary>
		[Description("FormIt 360 AXM File")]
		AXM,

		/// <summary>
		/// StereoLithography
		/// </summary>
		[Description("StereoLithography File")]
		STL,

		/// <summary>
		/// WaveFront
		/// </summary>
		[Description("Wavefront Object File")]
		OBJ,

		/// <summary>
		/// Spatial Acs
		/// </summary>
		[Description("Spatial ACS File")]
		SAT,

		/// <summary>
		/// Tiff Image
		/// </summary>
		[Description("TIFF Image File (TIF)")]
		TIF,

		/// <summary>
		/// Plain Text File
		/// </summary>
		[Description("Text File")]
		TXT,

		/// <summary>
		/// MicroStation Design File
		/// </summary>
		[Description("MicroStation Design File")]
		DGN,

		/// <summary>
		/// SketchUp Layout
		/// </summary>
		[Description("SketchUp Layout File")]
		LAYOUT,

		/// <summary>
		/// Grasshopper Script 3d file
		/// </summary>
		[Description("Grasshopper Script")]
		GH3D,

		/// <summary>
		/// Dynamo Definition File Group
		/// </summary>
		[Description("Dynamo Definition Group")]
		DYF,

		/// <summary>
		/// Dynamo Definition File
		/// </summary>
		[Description("Dynamo Definition File")]
		DYN,

		/// <summary>
		/// Microsoft Excel File
		/// </summary>
		[Description("Excel Spreadsheet")]
		XLS,

		/// <summary>
		/// Excel Sheet with macros
		/// </summary>
		[Description("Excel Sheet with Macros")]
		XLSM,

		/// <summary>
		/// Excel Sheet in Binary format
		/// </summary>
		[Description("Excel Sheet - Binary Format")]
		XLSB,

		/// <summary>
		/// Excel Sheet in XmL Format
		/// </summary>
		[Description("Excel Sheet - XML Format")]
		XLSX,

		/// <summary>
		/// Comma-Separated Spreadsheet
		/// </summary>
		[Description("Comma-Separated Spreadsheet")]
		CSV,

		/// <summary>
		/// Word with XML format
		/// </summary>
		[Description("Word Document (DOCX)")]
		DOCX,

		/// <summary>
		/// Word in binary format
		/// </summary>
		[Description("Word Document (DOC)")]
		DOC,

		/// <summary>
		/// Powerpoint with XML format
		/// </summary>
		[Description("PowerPoint (PPTX)")]
		PPTX,

		/// <summary>
		/// Powerpoint with binary format
		/// </summary>
		[Description("PowerPoint (PPT)")]
		PPT,

		/// <summary>
		/// Creates motion pictures, in DTV games, and produces animations
		/// </summary>
		[Description("3DS Max (Legacy)")]
		[FileTypeExtension(".3ds")]
		ThreeDS,

		/// <summary>
		/// Creates motion pictures, in DTV games, and produces animations
		/// </summary>
		[Description("3DS Max")]
		MAX,

		/// <summary>
		/// Maya ASCII file format
		/// </summary>
		[Description("Maya (ASCII)")]
		MA,

		/// <summary>
		/// Autodesk Maya's default format that is binary.
		/// </summary>
		[Description("Maya (Binary)")]
		MB,

		/// <summary>
		/// Adobe Photoshop file format
		/// </summary>
		[Description("Adobe Photoshop Document")]
		PSD,

		/// <summary>
		/// Vector art with shapes and colors
		/// </summary>
		[Description("Adobe Illustrator File")]
		AI,

		/// <summary>
		/// Vector graphics/file format
		/// </summary>
		[Description("Vector Image")]
		EPS,

		/// <summary>
		/// Lossy picture format optimized for photographs and other continuous-tone images.
		/// </summary>
		[Description("JPG Image")]
		JPG,

		/// <summary>
		/// Lossy picture format optimized for photographs and other continuous-tone images.
		/// </summary>
		[Description("JPEG Image")]
		JPEG,

		/// <summary>
		/// Bitmap Picture file format
		/// </summary>
		[Description("Bitmap Image")]
		BMP,

		/// <summary>
		/// Portable network graphics file
		/// </summary>
		[Description("PNG Image")]
		PNG,

		/// <summary>
		/// Graphics interchange format- lossless picture format
		/// </summary>
		[Description("GIF Image")]
		GIF,

		/// <summary>
		/// Lossy Tiff image
		/// </summary>
		[Description("TIFF Image File (TIFF)")]
		TIFF,

		/// <summary>
		/// Navisworks document file
		/// </summary>
		[Description("Navisworks Document")]
		NWD,

		/// <summary>
		/// Navisworks cache file
		/// </summary>
		[Description("Navisworks Cache")]
		NWC,

		/// <summary>
		/// Navisworks fileset file
		/// </summary>
		[Description("Navisworks Fileset")]
		NWF,

		/// <summary>
		/// AutoCAD drawing template
		/// </summary>
		[Description("AutoCAD Drawing Template")]
		DWT,

		/// <summary>
		/// AutoCAD pen settings file
		/// </summary>
		[Description("AutoCAD Pen Settings")]
		PCP,

		/// <summary>
		/// AutoCAD color dependent plot style file
		/// </summary>
		[Description("AutoCAD Color Dependent Plot Style")]
		CTB,

		/// <summary>
		/// AutoCAD named plot style file
		/// </summary>
		[Description("AutoCAD Named Plot Style")]
		STB,

		/// <summary>
		/// AutoCAD pattern file
		/// </summary>
		[Description("AutoCAD Pattern")]
		PAT,

		/// <summary>
		/// AutoCAD Shape file
		/// </summary>
		[Description("AutoCAD Shape File")]
		SHX,

		/// <summary>
		/// AutoCAD plot config file
		/// </summary>
		[Description("AutoCAD Plot Config")]
		PC3,

		/// <summary>
		/// AutoCAD native script file
		/// </summary>
		[Description("AutoCAD Script")]
		SCR_,

		/// <summary>
		/// Autodesk Building Component
		/// </summary>
		[Description("Autodesk Building Component")]
		ADSK,

		/// <summary>
		/// Autodesk Materials Library
		/// </summary>
		[Description("Autodesk Materials Library")]
		ADSKLIB,

		/// <summary>
		/// FBX Autodesk Exchange Format
		/// </summary>
		[Description("Autodesk Exchange Format")]
		FBX,

		/// <summary>
		/// AutoLisp File
		/// </summary>
		[Description("AutoLisp File")]
		LSP,

		/// <summary>
		/// AutoLisp APPLICATION file
		/// </summary>
		[Description("AutoLisp Application")]
		VLX,

		/// <summary>
		/// Revit Family Template
		/// </summary>
		[Description("Revit Family Template")]
		RFT,

		/// <summary>
		/// Grasshopper file
		/// </summary>
		[Description("Grasshopper (.gh)")]
		GH,

		/// <summary>
		/// Grasshopper file definition
		/// </summary>
		[Description("Grasshopper (.ghx)")]
		GHX,

		/// <summary>
		/// Autodesk Inventor Part File
		/// </summary>
		[Description("Inventor Part")]
		IPT,

		/// <summary>
		/// Autodesk Inventor Assembly
		/// </summary>
		[Description("Inventor Assembly")]
		IAM,

		/// <summary>
		/// Blender animation and source file
		/// </summary>
		[Description("Blender Animation / Model")]
		BLEND,

		/// <summary>
		/// Solidworks part file
		/// </summary>
		[Description("Solidworks Part")]
		SLDPRT,

		/// <summary>
		/// BCF Exchange file format
		/// </summary>
		[Description("BCF Exchange")]
		BCFZIP,

		/// <summary>
		/// DAE (Collada) XML-based 3d file format
		/// </summary>
		[Description("Collada")]
		DAE,

		/// <summary>
		/// Industry Foundation Class (3d format)
		/// </summary>
		[Description("IFC")]
		IFC,

		/// <summary>
		/// Adobe Indesign file format
		/// </summary>
		[Description("Adobe InDesign")]
		INDD,

		/// <summary>
		/// TrueType Font file format
		/// </summary>
		[Description("TrueType Font")]
		TTF,

		/// <summary>
		/// OpenType Font format
		/// </summary>
		[Description("OpenType Font")]
		OTF,

		/// <summary>
		/// Lightscape Binary File
		/// </summary>
		[Description("LightScape Renderer")]
		LSB,

		/// <summary>
		/// Python script
		/// </summary>
		[Description("Python Script")]
		PY,

		/// <summary>
		/// Compiled Python bytecode
		/// </summary>
		[Description("Python Compiled Bytecode")]
		PYC,

		/// <summary>
		/// CSS HTML, document StyleSheet File Format
		/// </summary>
		[Description("CSS StyleSheet")]
		CSS,

		/// <summary>
		/// VRay Material File Format
		/// </summary>
		[Description("VRay Material")]
		VISMAT,

		/// <summary>
		/// Moving Picture Expert Group Compressed Video File Format
		/// </summary>
		[Description("MPEG-4 Video")]
		MP4,

		/// <summary>
		/// Audio Video Interleave
		/// </summary>
		[Description("AVI Video")]
		AVI,

		/// <summary>
		/// Windows Media Video Format
		/// </summary>
		[Description("Windows Media Video")]
		WMV,

		/// <summary>
		/// RFA (Revit Family File) containing only a material for Revit
		/// </summary>
		[Description("Revit Material")]
		RFAMAT,

		/// <summary>
		/// MicroStation Cell File (DGN File containing model components/cells) List
		/// </summary>
		[Description("MicroStation Cell Library")]
		CEL,

		/// <summary>
		/// MicroStation Design File format
		/// </summary>
		[Description("MicroStation Design Library")]
		DGNLIB,

		/// <summary>
		/// Revit Sheet File
		/// </summary>
		[Description("Revit Sheet")]
		RVTSHEET,

		/// <summary>
		/// Revit Sheet File: same value as RVTSHEET (the handlers set this name)
		/// </summary>
		[Description("Revit Sheet")]
		RevitSheet = RVTSHEET,

		/// <summary>
		/// SketchUp Material File Format
		/// </summary>
		[Description("SketchUp Material")]
		SKM,

		/// <summary>
		/// SketchUp Line Weight Style File Format
		/// </summary>
		[Description("SketchUp Line Weight")]
		STYLE,

		/// <summary>
		/// JavaScript Object Notation (file format) with textual data value pairs
		/// </summary>
		[Description("JSON Document")]
		JSON,

		/// <summary>
		/// RFA composed of .TXT containing surface patterns
		/// </summary>
		[Description("Revit Fill Pattern")]
		FILLPATTERN,

		/// <summary>
		/// Illuminating Engineering Society Standard (file format) for Electronic Luminaire Data
		/// </summary>
		[Description("Illuminating Engineering Society")]
		IES,

		/// <summary>
		/// Rhino3D Material Data File
		/// </summary>
		[Description("Rhino Material")]
		RMTL,

		/// <summary>
		/// Macro Free MS Excel Template
		/// </summary>
		[Description("Excel Spreadsheet Template")]
		XLTX,

		/// <summary>
		/// AutoCAD Drawing Standards
		/// </summary>
		[Description("AutoCAD Drawing Standards")]
		DWS
	}
}
