/*
 * Wraps a Revit Connector, exposing its type, the connectors it links to and its owning element
 * through IConnector.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class ConnectorWrapper : IConnector
    {
        private Connector _connector;

        public ConnectorWrapper(Connector connector)
        {
            _connector = connector;
        }

        RevitCommon.ConnectorType IConnector.ConnectorType
        {
            get
            {
                var connectorType = (int)_connector.ConnectorType;
                // Only the listed numeric values are cast to RevitCommon.ConnectorType. For
                // example, 1 maps to the same number, while an unlisted value such as 3 throws a
                // plain Exception, so a new Revit connector type needs a case here.
                switch (connectorType)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 4:
                    case 8:
                    case 16:
                    case 17:
                    case 19:
                    case 30:
                    case 32:
                    case 49:
                    case 16777215:
                        return (RevitCommon.ConnectorType)connectorType;
                }

                throw new Exception();
            }
        }


        public IConnectorSet AllRefs
        {
            get { return new ConnectorSetWrapper(_connector.AllRefs); }
        }

        public IElement Owner
        {
            get
            {
                // Always wrapped as a plain ElementWrapper, not a more specific subclass. The
                // setter refuses changes with NotSupportedException.
                return new ElementWrapper(_connector.Owner);
            }

            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
