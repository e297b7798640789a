/*
 * Wraps a Revit CompoundStructure, turning its layers into CompoundStructureLayerWrapper objects
 * and exposing its opening-wrapping and end-cap settings as raw integers.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class CompoundStructureWrapper : ICompoundStructure
    {
        private CompoundStructure _structure;

        public CompoundStructureWrapper(CompoundStructure structure)
        {
            _structure = structure;
        }


        public List<ICompoundStructureLayer> GetLayers()
        {
            var layers = new List<ICompoundStructureLayer>();
            // A new list of wrappers is built on every call, in the order Revit returns the
            // layers. The integer parameters of the methods below go to Revit unchanged.
            _structure.GetLayers().ToList().ForEach(l => layers.Add(new CompoundStructureLayerWrapper(l)));
            return layers;
        }

        public bool ParticipatesInWrapping(int p)
        {
            return _structure.ParticipatesInWrapping(p);
        }

        public bool IsCoreLayer(int p)
        {
            return _structure.IsCoreLayer(p);
        }

        public int OpeningWrapping
        {
            get { return (int)_structure.OpeningWrapping; }
        }

        public int EndCap
        {
            get { return (int)_structure.EndCap; }
        }
    }
}
