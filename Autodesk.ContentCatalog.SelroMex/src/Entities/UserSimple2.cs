namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// This model is meant to express a user without an ID
    /// </summary>
    public class UserSimple2
    {
        /// <summary>
        /// These are plain strings; any of them may be null when unset.
        /// </summary>
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
