using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ElementWrapper
    {
        /// <summary>
        /// The connectors of an MEP element: a family instance's come from its MEP model, a duct's,
        /// pipe's or cable tray's from its own connector manager. Other elements have none and give
        /// null, which ConnectedElements reads as no connected elements.
        /// </summary>
        public IConnectorSet ConnectorSet
        {
            get
            {
                ConnectorManager manager = null;
                if (_element is FamilyInstance familyInstance)
                {
                    manager = familyInstance.MEPModel?.ConnectorManager;
                }
                else if (_element is MEPCurve mepCurve)
                {
                    manager = mepCurve.ConnectorManager;
                }
                return manager == null ? null : new ConnectorSetWrapper(manager.Connectors);
            }
        }
    }
}
