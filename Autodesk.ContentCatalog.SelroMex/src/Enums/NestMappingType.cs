namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// An enum for defining the data type of the resulting parameters from the nest document
    /// </summary>
    public enum NestMappingType
    {
        /// <summary>
        /// Represents a true or false value
        /// </summary>
        Boolean,

        /// <summary>
        /// Represents a date value
        /// </summary>
        Date,

        /// <summary>
        /// Represents a double precision number
        /// </summary>
        Double,

        /// <summary>
        /// Represents a whole number (integer)
        /// </summary>
        Long,

        /// <summary>
        /// Represents a string
        /// </summary>
        String,

        /// <summary>
        /// Represents a list of objects
        /// </summary>
        Container
    }
}
