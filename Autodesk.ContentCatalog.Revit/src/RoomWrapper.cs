using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// A Room interface that provides access to the methods and properties of a Revit "Room" object.
    /// </summary>
    public class RoomWrapper : SpatialElementWrapper, IRoom
    {
        /// <summary>
        /// protected member
        /// </summary>
        protected new Autodesk.Revit.DB.Architecture.Room _room
        {
            // The room is stored in the base spatial element field; the cast gives null for
            // non-room elements.
            get { return _spatialElement as Autodesk.Revit.DB.Architecture.Room; }
            set { _spatialElement = value; }
        }

        /// <summary>
        /// Construct an interface for specified Revit room.
        /// </summary>
        /// <param name="room">The Revit room that is provided over this interface</param>
        public RoomWrapper(Autodesk.Revit.DB.Architecture.Room room) : base(room) { }

        /// <summary>
        /// Returns or sets the offset value from the base level of the Room, only applicable to Bounded Heights.
        /// </summary>
        /// <returns></returns>
        public double BaseOffset
        {
            // Units follow the Revit internal units; the value passes through unconverted.
            get => _room.BaseOffset;
            set => _room.BaseOffset = value;
        }

        /// <summary>
        /// Returns a closed shell geometry element of the Room, only applicable to Unbounded Heights.
        /// </summary>
        public IGeometryElement ClosedShell
        {
            // No null check here; a null shell is still passed to a new wrapper.
            get => new GeometryElementWrapper(_room.ClosedShell);
        }

        /// <summary>
        /// Returns or sets the offset value from the upper bound level of the Room, only applicable to Bounded Heights.
        /// </summary>
        /// <remarks>
        ///Gets or sets the offset value from the upper limit. 
        ///The DB Property UpperLimit must be not null. 
        ///Unit is foot.
        ///Default value 0.0
        ///</remarks>
        public double LimitOffset
        {
            // Read and written unconverted, in feet per the remarks above.
            get => _room.LimitOffset;
            set => _room.LimitOffset = value;
        }

        /// <summary>
        /// Returns the height of the unbounded Room above its base level, only applicable to Unbounded Heights.
        /// </summary>
        /// <remarks> Gets or sets the height value from the base level for elements of category 'Rooms' not bounded In circumstances when rooms are not bounded by bordering room elements, an element category field called Unbounded height specifies the height of the room above the level at which the room was placed. </remarks>
        public double UnboundedHeight
        {
            get => _room.UnboundedHeight;
        }

        /// <summary>
        /// Returns the bounding level of the Room, only applicable to Bounded Heights.
        /// </summary>
        /// <remarks>Specifies the top boundary level for this room. Gets or sets values of the upper limit </remarks>
        public ILevel UpperLimit
        {
            get
            {
                // A room with no upper limit gives null instead of a wrapper around null.
                if (_room.UpperLimit == null)
                    return null;
                else
                    return new LevelWrapper(_room.UpperLimit);
            }
            // The value must be a LevelWrapper; any other ILevel implementation, or null, makes
            // the cast null and throws.
            set { _room.UpperLimit = (value as LevelWrapper).WrappedValue; }
        }

        /// <summary>
        /// Returns the volume of the Room.
        /// </summary>
        public double Volume
        {
            get => _room.Volume;
        }

        /// <summary>
        /// Checks whether the given point is spatially within Room volume (including its boundaries).
        /// </summary>
        /// <param name="point">The point to test, in model coordinates.</param>
        new public bool IsPointInRoom(IXYZ point)
        {
            // The point must be an XYZWrapper; other IXYZ types throw.
            return _room.IsPointInRoom((point as XYZWrapper).WrappedValue);
        }

        /// <summary>
        /// Unplace the room if it is placed, otherwise do nothing.
        /// </summary>
        new public void Unplace()
        {
            _room.Unplace();
        }

        /// <summary>
        /// Returns the Revit object this interface provides access to
        /// </summary>
        new public Autodesk.Revit.DB.Architecture.Room WrappedValue
        {
            get { return _room; }
        }
    }
}
