/*
 * Wraps a Revit ContextualHelp and doubles as the factory behind IStaticContextualHelp. An
 * instance from the parameterless constructor holds null and suits only New, since the other
 * members forward to the wrapped object and need a real one. Help type values cross between the
 * RevitCommon and Revit enums by numeric cast in both directions.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class ContextualHelpWrapper : IContextualHelp, IStaticContextualHelp
    {
        private readonly ContextualHelp _contextualHelp;

        public ContextualHelpWrapper()
            : this(null)
        {
        }

        public ContextualHelpWrapper(ContextualHelp contextualHelp)
        {
            _contextualHelp = contextualHelp;
        }

        public ContextualHelp WrappedValue
        {
            get { return _contextualHelp; }
        }

        public void Launch()
        {
            _contextualHelp.Launch();
        }

        public string HelpPath
        {
            get { return _contextualHelp.HelpPath; }
            set { _contextualHelp.HelpPath = value; }
        }

        public string HelpTopicUrl
        {
            get { return _contextualHelp.HelpTopicUrl; }
            set { _contextualHelp.HelpTopicUrl = value; }
        }

        public RevitCommon.Enums.ContextualHelpType HelpType
        {
            get { return (RevitCommon.Enums.ContextualHelpType)_contextualHelp.HelpType; }
            set { _contextualHelp.HelpType = (ContextualHelpType)value; }
        }

        public IContextualHelp New(RevitCommon.Enums.ContextualHelpType helpType, string helpPath)
        {
            // Builds a fresh Revit ContextualHelp from the given type and path and wraps it,
            // reading nothing from this instance.
            return new ContextualHelpWrapper(new ContextualHelp((ContextualHelpType)helpType, helpPath));
        }
    }
}
