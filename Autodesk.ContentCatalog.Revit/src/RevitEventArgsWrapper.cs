using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;
using RCVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class designed to wrap RevitEventArgs event arguments
    /// </summary>
    public class RevitEventArgsWrapper : System.EventArgs, IRevitEventArgs
    {
        /// <summary>
        /// protected member
        /// </summary>
        protected RevitEventArgs _revitEventArgs;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="e"></param>
        public RevitEventArgsWrapper(RevitEventArgs e)
        {
            // No copy is made; Cancel reads and writes go straight to this args object.
            _revitEventArgs = e;
        }

        /// <summary>
        /// Cancel event
        /// </summary>
        public virtual bool Cancel { get => _revitEventArgs.Cancel; set => _revitEventArgs.Cancel = value; }

        /// <summary>
        /// returns whether event can be cancelled
        /// </summary>
        public virtual bool Cancellable { get => _revitEventArgs.Cancellable; }
    }
}
