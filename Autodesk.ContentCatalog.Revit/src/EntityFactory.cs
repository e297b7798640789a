using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// This class has been added to avoid a cyclic dependency while setting up the dependency injection earlier in the load process.
    /// </summary>
    public class EntityFactory : IEntityFactory
    {
        /// <summary>
        /// A fresh RevitFactory is built on each call, so no factory state carries over between
        /// created entities.
        /// </summary>
        public IEntity Create(ISchema schema)
        {
            return new RevitFactory().NewEntity(schema);
        }
    }
}
