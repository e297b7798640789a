/*
 * Wraps an EnergyDataSettings element and exposes its building type through the shared
 * gbXMLBuildingType enum. The settings live in the base ElementWrapper field and are read back by
 * casting. The same class also acts as the static accessor, fetching a document's settings through
 * GetFromDocument.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.DB.Analysis;

namespace Autodesk.ContentCatalog.Revit
{
    public class EnergyDataSettingsWrapper : ElementWrapper, IEnergyDataSettings, IStaticEnergyDataSettings
    {
        protected EnergyDataSettings _energyDataSettings
        {
            // Yields null if the base element holds something other than EnergyDataSettings.
            get { return _element as EnergyDataSettings; }
            set { _element = value; }
        }

        public EnergyDataSettingsWrapper(EnergyDataSettings energyDataSettings) : base(energyDataSettings) { }

        public new EnergyDataSettings WrappedValue => _energyDataSettings;
        public Autodesk.ContentCatalog.RevitCommon.Enums.gbXMLBuildingType BuildingType
        {
            // Both directions cast between the two gbXMLBuildingType enums and depend on them
            // using the same numbers.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.gbXMLBuildingType)_energyDataSettings.BuildingType; }
            set { _energyDataSettings.BuildingType = (Autodesk.Revit.DB.Analysis.gbXMLBuildingType)value; }
        }

        public IEnergyDataSettings GetFromDocument(IDocument doc)
        {
            // The result depends only on the given document and not on this wrapper's own element,
            // and doc must be a DocumentWrapper.
            return new EnergyDataSettingsWrapper(EnergyDataSettings.GetFromDocument(((DocumentWrapper)doc).WrappedValue));
        }
    }
}
