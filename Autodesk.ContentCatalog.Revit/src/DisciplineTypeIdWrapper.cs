/*
 * Supplies the host's discipline type ids as version-neutral IForgeTypeId values. Each property
 * builds a ForgeTypeIdWrapper from a literal id with a versioned suffix. No state is shared and no
 * call order is needed.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Each property builds a new wrapper from a fixed id string, so every read is a new instance.
    /// Every string must match the host's ids exactly.
    /// </summary>
    public class DisciplineTypeIdWrapper : IDisciplineTypeId
    {
        public IForgeTypeId Architecture
        {
            get
            {
                // Reads give separate objects, so compare results by their id string rather than
                // by reference.
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:architecture-1.0.0");
            }
        }

        public IForgeTypeId Common
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:common-1.0.0");
            }
        }

        public IForgeTypeId Electrical
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:electrical-1.0.0");
            }
        }

        public IForgeTypeId Energy
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:energy-1.0.0");
            }
        }

        /// <summary>
        /// The id segment is written in lowercase and must stay that way to match the host's id.
        /// </summary>
        public IForgeTypeId Hvac
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:hvac-1.0.0");
            }
        }

        public IForgeTypeId Infrastructure
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:infrastructure-1.0.0");
            }
        }

        public IForgeTypeId Piping
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:piping-1.0.0");
            }
        }

        public IForgeTypeId Structural
        {
            get
            {
                // Adding a discipline means adding another property like this with its own literal
                // id, including the version suffix.
                return new ForgeTypeIdWrapper("autodesk.spec.discipline:structural-1.0.0");
            }
        }
    }
}
