namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Types of users
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// Admin 
        /// </summary>
        Admin = 1,
        /// <summary>
        /// User
        /// </summary>
        User = 2
    }
}
