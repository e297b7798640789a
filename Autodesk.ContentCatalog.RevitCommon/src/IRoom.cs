namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    ///     A class representing a room in the Revit model.
    /// </summary>
    public interface IRoom : ISpatialElement, IElement
    {
       /// <summary>
       ///   Gets and sets the base offset from level
       /// </summary>
       /// <value>The base offset from level</value>
       double BaseOffset { get; set; }

        /// <summary>
        ///   Gets a closed shell geometry surrounding the spatial element.
        /// </summary>
        ///
        IGeometryElement ClosedShell { get; }

        /// <summary>
        ///   Gets and sets the limit offset of the element
        /// </summary>
        /// <value>The limit offset of the element</value>
        double LimitOffset { get; set; }

        /// <summary>
        ///   The unbounded height of the element in Revit's internal units of feet
        /// </summary>
        ///
        double UnboundedHeight { get; }

        /// <summary>
        ///   Gets and sets the element's upper limit level
        /// </summary>
        /// <value>The element's upper limit level</value>
        ILevel UpperLimit { get; set; }

        /// <summary>
        ///     Calculates the area volume in Revit's internal units of cubic feet
        /// </summary>
        double Volume { get; }

        /// <summary>
        ///   Tests whether an XYZ point (in local coordinates) is inside the room. 
        /// </summary>
        ///
        bool IsPointInRoom(IXYZ point);

        /// <summary>
        ///   Removes a room from its phase, keeping the room in the document.
        /// </summary>
        ///
        void Unplace();
    }
}
