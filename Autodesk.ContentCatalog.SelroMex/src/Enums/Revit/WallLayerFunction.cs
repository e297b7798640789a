namespace Autodesk.ContentCatalog.SelroMex.Enums.Revit
{
    /// <summary>
    /// The function of the wall layer
    /// </summary>
    public enum WallLayerFunction
    {
        /// <summary>
        /// Any layer which acts as a structural support for the wall
        /// </summary>
        Structure = 1,

        /// <summary>
        /// A Layer made of a material which can receive other layers, typically more thermal layers on one side or the other
        /// </summary>
        Substrate = 2,

        /// <summary>
        /// A Thermal layer for holding material insulation or air gaps
        /// </summary>
        ThermalOrAir = 3,

        /// <summary>
        /// Finish layer applied to the interior side of the wall
        /// </summary>
        Finish1 = 4,

        /// <summary>
        /// Finish layer applied to the exterior side of the wall
        /// </summary>
        Finish2 = 5,

        /// <summary>
        /// A layer serving as a membrane barrier against water or wind
        /// </summary>
        MembraneLayer = 100,

        /// <summary>
        /// A Layer that serves both as structure and as substrate for roofing, siding, or other exterior finishes
        /// </summary>
        StructuralDeck = 200
    }
}
