/*
 * Exposes a Revit material through IMaterial and gathers the bytes of the image files that its
 * appearance uses. Property getters wrap Revit ids and colors, and setters unwrap them.
 * GetAssetFileData takes the material's rendering asset and walks it recursively with GetAssets.
 * GetAssets collects bare file names from GetAsset for bitmap properties whose files exist in a
 * search folder. GetAssetFileData then matches those names against file entries stored in an
 * extensible storage entity on the material and returns their data. Some property pairs, such as
 * CutPatternColor and CutForegroundPatternColor, read and write the same Revit member.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class MaterialWrapper : ElementWrapper, IMaterial
    {
        /// <summary>
        /// Typed view of the base _element field; the getter yields null when the element is not a
        /// Material.
        /// </summary>
        protected new Autodesk.Revit.DB.Material _material
        {
            get { return _element as Autodesk.Revit.DB.Material; }
            set { _element = value; }
        }

        public MaterialWrapper( Autodesk.Revit.DB.Material material ) : base( material )
        {
        }

        new public Autodesk.Revit.DB.Material WrappedValue
        {
            get
            {
                return _material;
            }
        }
        #region Properties
        public IElementId AppearanceAssetId
        {
            get { return new ElementIdWrapper( _material.AppearanceAssetId ); }
            // A value that is null, or is not an ElementIdWrapper, assigns null to the Revit
            // property through the null-conditional access.
            set { _material.AppearanceAssetId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public IColor Color
        {
            get { return new ColorWrapper( _material.Color ); }
            // A value that is null, or is not a ColorWrapper, assigns null to the Revit color.
            set { _material.Color = ( value as ColorWrapper )?.WrappedValue; }
        }

        /// <summary>
        /// Reads and writes the same Revit member as CutForegroundPatternColor, so setting either
        /// one changes both.
        /// </summary>
        public IColor CutPatternColor
        {
            get { return new ColorWrapper( _material.CutForegroundPatternColor ); }
            set { _material.CutForegroundPatternColor = ( value as ColorWrapper )?.WrappedValue; }
        }

        /// <summary>
        /// Reads and writes the same Revit member as CutForegroundPatternId.
        /// </summary>
        public IElementId CutPatternId
        {
            get { return new ElementIdWrapper( _material.CutForegroundPatternId ); }
            set { _material.CutForegroundPatternId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public IColor CutBackgroundPatternColor
        {
            get { return new ColorWrapper( _material.CutBackgroundPatternColor ); }
            set { _material.CutBackgroundPatternColor = ( value as ColorWrapper )?.WrappedValue; }
        }

        public IColor CutForegroundPatternColor
        {
            get { return new ColorWrapper( _material.CutForegroundPatternColor ); }
            set { _material.CutForegroundPatternColor = ( value as ColorWrapper )?.WrappedValue; }
        }

        public IElementId CutBackgroundPatternId
        {
            get { return new ElementIdWrapper( _material.CutBackgroundPatternId ); }
            set { _material.CutBackgroundPatternId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public IElementId CutForegroundPatternId
        {
            get { return new ElementIdWrapper( _material.CutForegroundPatternId ); }
            set { _material.CutForegroundPatternId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public string MaterialCategory
        {
            get { return _material.MaterialCategory; }
            set { _material.MaterialCategory = value; }
        }

        public string MaterialClass
        {
            get { return _material.MaterialClass; }
            set { _material.MaterialClass = value; }
        }

        public int Shininess
        {
            get { return _material.Shininess; }
            set { _material.Shininess = value; }
        }

        public int Smoothness
        {
            get { return _material.Smoothness; }
            set { _material.Smoothness = value; }
        }

        public IElementId StructuralAssetId
        {
            get { return new ElementIdWrapper( _material.StructuralAssetId ); }
            set { _material.StructuralAssetId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        /// <summary>
        /// Reads and writes the same Revit member as SurfaceForegroundPatternColor.
        /// </summary>
        public IColor SurfacePatternColor
        {
            get { return new ColorWrapper( _material.SurfaceForegroundPatternColor ); }
            set { _material.SurfaceForegroundPatternColor = ( value as ColorWrapper )?.WrappedValue; }
        }

        /// <summary>
        /// Reads and writes the same Revit member as SurfaceForegroundPatternId.
        /// </summary>
        public IElementId SurfacePatternId
        {
            get { return new ElementIdWrapper( _material.SurfaceForegroundPatternId ); }
            set { _material.SurfaceForegroundPatternId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public IColor SurfaceBackgroundPatternColor
        {
            get { return new ColorWrapper( _material.SurfaceBackgroundPatternColor ); }
            set { _material.SurfaceBackgroundPatternColor = ( value as ColorWrapper )?.WrappedValue; }
        }

        public IColor SurfaceForegroundPatternColor
        {
            get { return new ColorWrapper( _material.SurfaceForegroundPatternColor ); }
            set { _material.SurfaceForegroundPatternColor = ( value as ColorWrapper )?.WrappedValue; }
        }

        public IElementId SurfaceBackgroundPatternId
        {
            get { return new ElementIdWrapper( _material.SurfaceBackgroundPatternId ); }
            set { _material.SurfaceBackgroundPatternId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public IElementId SurfaceForegroundPatternId
        {
            get { return new ElementIdWrapper( _material.SurfaceForegroundPatternId ); }
            set { _material.SurfaceForegroundPatternId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public IElementId ThermalAssetId
        {
            get { return new ElementIdWrapper( _material.ThermalAssetId ); }
            set { _material.ThermalAssetId = ( value as ElementIdWrapper )?.WrappedValue; }
        }

        public int Transparency
        {
            get { return _material.Transparency; }
            set { _material.Transparency = value; }
        }

        public bool UseRenderAppearanceForShading
        {
            get { return _material.UseRenderAppearanceForShading; }
            set { _material.UseRenderAppearanceForShading = value; }
        }
        #endregion

        /// <summary>
        /// Returns a dictionary of file name (only, no paths) and an List of bytes collection for each connected file (which is probably always an image; this method does not try to obtain folder paths for hosting images).
        /// </summary>
        /// <param name="doc">A Document object that contains the Appearance Asset element</param>
        /// <param name="fileSchema">A Schema that holds information about a file</param>
        /// <param name="filesSchema">A Schema that lists files</param>
        /// <param name="assetPaths">Paths to the folders to search the Appearance cart (e.g. root folder + UserCache folders)</param>
        /// <returns>A dictionary of file name (only, no paths) and an List of bytes collection for each connected file (which is probably always an image; this method does not try to obtain folder paths for hosting images).</returns>
        public Dictionary<string, IList<byte>> GetAssetFileData(IDocument doc, ISchema fileSchema, ISchema filesSchema, List<string> assetPaths )
        {
            // Keyed by bare file name; when a name is reached more than once, the first buffer
            // found is kept.
            var assetData = new Dictionary<string, IList<byte>>( );
            // A fresh wrapper used only to read the appearance asset id as an IElementId for
            // doc.GetElement.
            MaterialWrapper materialWrapper = new MaterialWrapper( _material );

            // The result is null when the material has no appearance asset element, and then
            // no file data is returned.
            IAsset renderingAsset =
                ( doc.GetElement( materialWrapper.AppearanceAssetId ) as IAppearanceAssetElement )?.GetRenderingAsset( );
            if( renderingAsset == null )
            {
                return assetData;
            }

            // The files schema must be a SchemaWrapper. The material's entity for it holds a Files
            // list of sub-entities, each read here through its Filename and Data fields.
            Autodesk.Revit.DB.ExtensibleStorage.Schema filesSchemaT = ( (SchemaWrapper)filesSchema ).WrappedValue;
            Autodesk.Revit.DB.ExtensibleStorage.Entity filesEntity = _material.GetEntity( filesSchemaT );

            // Each candidate from the asset walk carries only a bare file name, and its bytes come
            // from the stored sub-entity whose Filename ends in that name.
            foreach( var assetEntity in GetAssets( renderingAsset, fileSchema, assetPaths ) )
            {
                string filename = assetEntity.Get<string>( "Filename" );
                foreach( var fileEntity in filesEntity.Get<IList<Autodesk.Revit.DB.ExtensibleStorage.Entity>>( filesSchemaT.GetField( "Files" ) ) )
                {
                    string fullName = fileEntity.Get<string>( "Filename" );
                    // Stored names may include folders, so only the last segment is compared; for
                    // example, a stored textures/wood.png matches the candidate wood.png.
                    if( Path.GetFileName( fullName ) != filename )
                    {
                        continue;
                    }
                    IList<byte> buffer = fileEntity.Get<IList<byte>>( "Data" );
                    // A name reached twice, through the asset tree or through duplicate stored
                    // entries, keeps its first buffer, so Add is never called with an existing
                    // key.
                    if( !assetData.ContainsKey( filename ) )
                    {
                        // ToArray copies the stored bytes into a new array for the result.
                        assetData.Add( filename, buffer.ToArray( ) );
                    }
                }
            }

            return assetData;
        }

        /// <summary>
        /// Depth-first walk over an asset's properties by index, from 0 up to Size, returning file
        /// entities in visit order.
        /// </summary>
        private List<IEntity> GetAssets( IAsset asset, ISchema fileSchema, List<string> assetPaths )
        {
            var result = new List<IEntity>( );

            for( int i = 0; i < asset.Size; ++i )
            {
                IAssetProperty assetProp = asset.Get( i );
                // Only properties with these two names are treated as references to image files.
                if( assetProp.Name == "thumbnail" ||
                    assetProp.Name == "unifiedbitmap_Bitmap" )
                {
                    var entities = GetAsset( assetProp, fileSchema, assetPaths );
                    if( entities != null )
                    {
                        result.AddRange( entities );
                    }
                }

                // Connected properties that are themselves assets are walked recursively, so
                // bitmaps nested in connected textures are found as well.
                foreach( IAsset connected in assetProp.GetAllConnectedProperties( ).OfType<IAsset>( ) )
                {
                    result.AddRange( GetAssets( connected, fileSchema, assetPaths ) );
                }
            }

            return result;
        }

        private List<IEntity> GetAsset( IAssetProperty property, ISchema fileSchema, List<string> assetPaths )
        {
            var result = new List<IEntity>( );

            // Only string asset properties carry file paths; any other property type gives null
            // here.
            string guiID = ( property as AssetPropertyStringWrapper )?.Value;
            if( guiID == null )
            {
                return result; // Otherwise we get NPEs later because the string is decidedly (possibly) null
            }

            // The value may hold several paths separated by '|'; for example, a/x.png|y.png yields
            // x.png and y.png, and each one is checked on its own.
            foreach( string pathFileName in guiID.Split( '|' ) )
            {
                string fileName = Path.GetFileName( pathFileName );
                if( fileName == null )
                {
                    continue;
                }

                // True when the file is present in at least one of the search folders; an empty
                // folder list gives false.
                bool exists = assetPaths.Select( folder => Path.Combine( folder, fileName ) )
                    .Any( fullPath => File.Exists( fullPath ) );
                if( exists )
                {
                    // A new entity of the file schema records only the bare file name;
                    // GetAssetFileData matches it later against stored entries to find the data.
                    var fileEntity = new Autodesk.Revit.DB.ExtensibleStorage.Entity( ( (SchemaWrapper)fileSchema ).WrappedValue );
                    fileEntity.Set<string>( "Filename", fileName );

                    result.Add( new EntityWrapper( fileEntity ) );
                }
            }

            return result;
        }
    }
}
