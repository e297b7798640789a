/*
 * Top-level preview image settings read from JSON. The two enable flags and HiddenElements are
 * required, while the category lists are optional and stay null when absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PreviewImageSettings
    {
        /// <summary>
        /// The JSON names begin with a digit, which a C# identifier cannot do, so the attribute
        /// maps them.
        /// </summary>
        [JsonProperty("3DPreviewImagesEnabled", Required = Required.Always)]
        public bool ThreeDPreviewImagesEnabled { get; set; }

        [JsonProperty("2DPreviewImagesEnabled", Required = Required.Always)]
        public bool TwoDPreviewImagesEnabled { get; set; }

        [JsonProperty(Required = Required.Always)]
        public PreviewImageHiddenElements HiddenElements { get; set; }

        [JsonProperty("3DCategories")]
        public IEnumerable<PreviewImage3DCategories> ThreeDCategories { get; set; }

        [JsonProperty("2DCategories")]
        public IEnumerable<PreviewImage2DCategories> TwoDCategories { get; set; }
    }
}
