using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Represents a generic appearance asset that will be created by default when selecting a new material in Revit.
    /// Generic Assets Group - "Generic"
    /// </summary>
    public class GenericAppearanceAsset : AppearanceAsset
    {
        /// <summary>
        /// Initialize the asset object.
        /// </summary>
        public GenericAppearanceAsset(IAsset asset) 
            : base(asset)
        {
        }

        /// <summary>
        /// Populates all object sections.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            // Generic Group
            // Instance parameters defined in the "Generic" group for each material provide adjustments to
            // how the texture (if any exists) should appear like diffuse color, highlight color and definition (fuzzy vs. sharp)
            // For example, setting the diffuse color to something would tell the renderer that it is emitting said color, absorbing another, and reflecting the rest
            // a shiny metal would have a specular highlight of near white, a copper color of specular highlight and brass even moreso
            PopulateGeneric();
            
            // Reflectance Group
            // Defines the reflectivity of a surface by setting how much reflection occurs when the surface is viewed at different angles
            // For example, specular reflection would be much greater for water when viewed at a narrow angle (to the surface of the water) than straight down since
            // a greater percentage of the light is reflected rather than absorbed (which is why you can see your reflection in the water when at a frontal angle)
            PopulateReflectivity();
            
            // Transparency Group
            // How much light passes through the material, also effecting how a texture appears a bit
            PopulateTransparency();
            
            // Cutout Group
            // Cut out parts of a material based on parts of a texture, like clipping
            PopulateCutouts();
            
            // Self-Illumination Group
            // Defines if/how a material emits its own light, don't confuse this with a "local light source" but instead with the surface producing "self"-light
            // For example a matte black material would absorb most light and only reflect/emit a small amount by transitioning to a gray, but a self-illuminating
            // material would have a percentage of light pass through the emitter, causing the surface itself to change to another, coloring/emitting light like a TV screen
            PopulateSelfIllumination();
            
            // Bump Group
            // Defines additional detail and depth to a material by applying shadowing and highlights to an image
            // as if the image itself constructed like a relief map. For example, a brick wall with an embedded design
            // could be bumped to take on a more 3D visual, while another texture may just be the pattern of grass reflecting light/shadow
            PopulateBump();
            
            // Tint Group
            // Used to apply a color that multiples the visual of another color, commonly hue (preserving luminance), used for example to change the color of a brick wall
            // without wanting to edit the formatting (like the raised outlines and textures) of the brick
            PopulateTintSection();
        }

        // Generic
        // Basic combination of the diffuse color, specular highlights and weather other the specular highlight is "fuzzy" or "sharp"
        private void PopulateGeneric()
        {
            MaterialAssetSection generic = new MaterialAssetSection("Generic");
            try
            {
                // The diffuse property is read twice: once as a plain color and once for any
                // connected image, so both appear.
                generic.Add(new MaterialAssetColorProperty("Color", Properties["generic_diffuse"]));
                generic.Add(MaterialAssetProperty.MakeFromConnected(Properties["generic_diffuse"]) ?? new MaterialAssetStringProperty("Image", "No image selected."));
                generic.Add(new MaterialAssetPercentProperty("Image Fade", Properties["generic_diffuse_image_fade"]));
                // A connected texture on glossiness replaces the percent value, labelled
                // "Glossiness" either way.
                generic.Add(MaterialAssetProperty.MakeFromConnected(Properties["generic_glossiness"], "Glossiness") ?? new MaterialAssetPercentProperty("Glossiness", Properties["generic_glossiness"]));
                var isMetal = (Properties["generic_is_metal"] as IAssetPropertyBoolean)?.Value;
                generic.Add(new MaterialAssetStringProperty("Highlights", GetNameForHighlights(isMetal)));
            }
            catch
            {
                generic.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(generic);
        }

        private string GetNameForHighlights(bool? highlights)
        {
            // A missing or non-boolean property gives null and shows "Unknown".
            return highlights switch
            {
                true => "Metallic",
                false => "Non-Metallic",
                _ => "Unknown"
            };
        }

        // Reflectivity
        // The intensity of reflection of a surface from a perpendicular (0°, straight down) and from a flat/parallel (90°) angle of said surface
        private void PopulateReflectivity()
        {
            MaterialAssetSection reflectivity = new MaterialAssetSection("Reflectivity");
            try
            {
                reflectivity.Add(MaterialAssetProperty.MakeFromConnected(Properties["generic_reflectivity_at_0deg"], "Direct") ?? new MaterialAssetPercentProperty("Direct", Properties["generic_reflectivity_at_0deg"]));
                reflectivity.Add(MaterialAssetProperty.MakeFromConnected(Properties["generic_reflectivity_at_90deg"], "Oblique") ?? new MaterialAssetPercentProperty("Oblique", Properties["generic_reflectivity_at_90deg"]));
            }
            catch
            {
                reflectivity.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(reflectivity);
        }

        // Transparency
        // How much light passes through the material, altering the appearance of the color in your view of blending with other objects
        // It also defines how light bounces (via refraction) through the depth of a transparent object, re-orienting itself like a tube of light
        // or if the light passes straight through with minimal change (due to small refractive index). Also used to emulate translucent objects that cast a small
        // amount of light through the body of the object, causing a glow.
        private void PopulateTransparency()
        {
            MaterialAssetSection transparency = new MaterialAssetSection("Transparency");
            try
            {
                // The raw value is read only to decide below whether the translucency and
                // refraction rows are shown.
                var trans = (Properties["generic_transparency"] as IAssetPropertyDouble)?.Value;
                transparency.Add(new MaterialAssetPercentProperty("Amount", Properties["generic_transparency"]));
                var imageOpacityProp = MaterialAssetProperty.MakeFromConnected(Properties["generic_transparency"]);
                if (imageOpacityProp != null)
                {
                    transparency.Add(imageOpacityProp);
                }
                transparency.Add(new MaterialAssetPercentProperty("Image Fade", Properties["generic_transparency_image_fade"]));

                // Null or zero transparency hides translucency and refraction; for example 0.25
                // shows both.
                if (trans > 0.0)
                {
                    transparency.Add(MaterialAssetProperty.MakeFromConnected(Properties["generic_refraction_translucency_weight"], "Translucency") ?? new MaterialAssetPercentProperty("Translucency", Properties["generic_refraction_translucency_weight"]));
                    var refr = (Properties["generic_refraction_index"] as IAssetPropertyDouble)?.Value;
                    transparency.Add(new MaterialAssetStringProperty("Refraction", GetNameForRefraction(refr)));
                }
            }
            catch
            {
                transparency.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(transparency);
        }

        private string GetNameForRefraction(double? refraction)
        {
            // Only exact double matches get a named preset; 1.5 or 1.3300001 falls through to
            // Custom, and null shows "Custom (0)".
            return refraction switch
            {
                1.0 => "Air (1.0)",
                1.33 => "Water (1.33)",
                1.36 => "Alcohol (1.36)",
                1.46 => "Quartz (1.46)",
                1.52 => "Glass (1.52)",
                2.3 => "Diamond (2.3)",
                _ => "Custom (" + refraction.GetValueOrDefault() + ")"
            };
        }

        // Cutouts
        // Cut out sections of a texture based on its alpha/opacity property
        private void PopulateCutouts()
        {
            MaterialAssetSection cutOuts = new MaterialAssetSection("Cutouts");
            try
            {
                // When an image is present with a cutout (transparent) property set,
                // this adds a "cut-out" mask. The default is 0.0 (none).
                //
                // For example, a cutout value of 0 will mean the texture is always rendered. A value of 0.01 to 1.0 will then mean
                // the texture will always be shown except where the texture alpha is at or below said value, in which case the alpha/used/trimmed image
                // itself will be used.
                //
                // For example, an image with a 50% value will cause the texture to be rendered as expected, unless where the image value is 50% or less, in which case
                // it will be mostly rendered on non-opaque (alpha <= 50%) parts and render the image where the object is opaque (alpha >= 50%).
                var cutOutOpacity = Properties["generic_cutout_opacity"] as IAssetPropertyDouble;
                // The small threshold treats values at or near zero as off; a missing or
                // non-double property also counts as disabled.
                bool showCutOut = cutOutOpacity is {Value: > 0.00001};
                cutOuts.Add(new MaterialAssetBoolProperty("Enabled", showCutOut));
                if (showCutOut)
                {
                    cutOuts.Add(MaterialAssetProperty.MakeFromConnected(Properties["generic_cutout_opacity"]) ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
            }
            catch
            {
                cutOuts.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(cutOuts);
        }

        // Self Illumination
        // Makes a material glow/emit light at a given luminance and hue
        private void PopulateSelfIllumination()
        {
            MaterialAssetSection selfIllum = new MaterialAssetSection("Self Illumination");
            // 0.0 means self illumination property isn't enabled
            try
            {
                // A missing luminance becomes 0.0, so the section reports Enabled as false instead
                // of failing.
                var luminance = (Properties["generic_self_illum_luminance"] as IAssetPropertyDouble)?.Value ?? 0.0;
                selfIllum.Add(new MaterialAssetBoolProperty("Enabled", luminance > 0));
                
                if (luminance > 0)
                {
                    // Filter color property adds tint to the emitted light
                    selfIllum.Add(MaterialAssetProperty.MakeFromConnected(
                        Properties["generic_self_illum_filter_map"])
                        ?? new MaterialAssetColorProperty("Filter Color",
                            Properties["generic_self_illum_filter_map"]));
                    selfIllum.Add(new MaterialAssetStringProperty("Luminance",
                        GetNameForLuminance(luminance)));
                    // A missing color temperature becomes 0.0 and shows as "Custom: (0)".
                    var colorTemp = (Properties["generic_self_illum_color_temperature"] as IAssetPropertyDouble)
                        ?.Value ?? 0.0;
                    selfIllum.Add(new MaterialAssetStringProperty("Color Temperature",
                        GetNameForColorTemperature(colorTemp)));
                }
            }
            catch
            {
                selfIllum.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(selfIllum);
        }
        
        private string GetNameForLuminance(double? luminance)
        {
            // Presets match exact values only; for example 150 shows "Custom: (150)".
            return luminance switch
            {
                10.0 => "Dim Glow (10)",
                100.0 => "LED Panel (100)",
                140.0 => "LED Screen (140)",
                200.0 => "Cell Phone Screen (200)",
                250.0 => "CRT Television (250)",
                1300.0 => "Lamp Shade Exterior (1300)",
                2500.0 => "Lamp Shade Interior (2500)",
                10000.0 => "Desk / Halogen Lamp Lens (10000)",
                210000.0 => "Frosted Bulb (210000)",
                _ => $"Custom: ({luminance.GetValueOrDefault()})"
            };
        }

        private string GetNameForColorTemperature(double? colorTemp)
        {
            return colorTemp switch
            {
                1850.0 => "Candle (1850)",
                2800.0 => "Incandescent Bulb (2800)",
                3400.0 => "Floodlight (3400)",
                4100.0 => "Moonlight (4100)",
                5000.0 => "Daylight Warm (5000)",
                6000.0 => "Daylight Cool (6000)",
                6420.0 => "Xenon Arc Lamp (6420)",
                9320.0 => "TV Screen (9320)",
                _ => $"Custom: ({colorTemp.GetValueOrDefault()})"
            };
        }

        // Bump
        // Applies shadowing and highlighting to a texture to give it a 3D appearance based on its own image.
        // For example, a texture of a brick relief pattern could be used in the bump property to make the pattern
        // appear as if the bricks visually raised from the wall.
        private void PopulateBump()
        {
            MaterialAssetSection bump = new MaterialAssetSection("Bump");
            try
            {
                // Bump is enabled only when a map is connected; the amount is ignored without one.
                var bumpProp = MaterialAssetProperty.MakeFromConnected(Properties["generic_bump_map"]);
                bump.Add(new MaterialAssetBoolProperty("Enabled", bumpProp != null));
                if (bumpProp != null)
                {
                    bump.Add(bumpProp);
                    // The amount range runs from -1000 to 1000, so negative values, which invert
                    // the bump, are allowed.
                    bump.Add(new MaterialAssetDoubleProperty("Amount", Properties["generic_bump_amount"])
                    {
                        Minimum = -1000.0,
                        Maximum = 1000.0
                    });
                }
            }
            catch
            {
                bump.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(bump);
        }
    }
}
