namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Defines what type of diff occurs between two revisions
    /// </summary>
    public enum RevisionTypeEnum
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The Base and the Current Revisions are the same
        /// </summary>
        SameRevision = 1,

        /// <summary>
        /// The Base and the Current Revisions are different revisions number that have the same hash code
        /// </summary>
        DifferentRevision = 2,

        /// <summary>
        /// The Base and the Current Revisions are different revisions number that have different hash code
        /// </summary>
        ModifiedRevision = 3

    }
}
