/*
 * Sorts exceptions into seven categories by layer, each pinned to a fixed integer from 0 to 6.
 */
namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    public enum ExceptionType
    {
        /// <summary>
        /// Explicit values keep each number unchanged if members are reordered.
        /// </summary>
        RepositoryServiceException = 0, 
        WpfClientServiceException = 1,
        WpfViewModelException = 2,
        WpfManagersException = 3,
        WpfInfrastructureException = 4,
        WpfControlsException = 5,
        DatabaseException = 6
    }
}
