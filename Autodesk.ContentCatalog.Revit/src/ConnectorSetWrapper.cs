/*
 * Turns a Revit ConnectorSet into a list of IConnector wrappers.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ConnectorSetWrapper : IConnectorSet
    {
        private ConnectorSet _connectors;

        public ConnectorSetWrapper(ConnectorSet connectors)
        {
            _connectors = connectors;
        }


        public IList<IConnector> Connectors
        {
            get 
            { 
                var l = new List<IConnector>(); 
                // Walks the set with Revit's forward iterator and builds a new list on each read.
                // An item that is not a Connector would become a wrapper around null through the
                // `as` cast.
                ConnectorSetIterator csi = _connectors.ForwardIterator();
                while (csi.MoveNext())
                {
                    l.Add(new ConnectorWrapper(csi.Current as Connector));
                }
                return l; 
            }
        }

    }
}
