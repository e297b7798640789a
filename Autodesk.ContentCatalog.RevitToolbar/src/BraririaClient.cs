using System;
using System.Collections.Generic;
using System.Threading;
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.SelroMex.Entities;

namespace Autodesk.ContentCatalog.RevitToolbar
{
    /// <summary>
    /// The add-in's side of the catalog app: who the host is, which project is active, the
    /// signed-in user's company, and whether the host is busy with a catalog command (locked).
    /// Lock changes and activation requests reach the app through the communicator.
    /// </summary>
    public static class BraririaClient
    {
        public static string ApplicationName { get; set; }

        public static Guid? CompanyId { get; set; }

        public static bool IsLocked { get; private set; }

        public static string ProjectName { get; private set; }

        public static string CentralModelPath { get; private set; }

        public static Dictionary<string, string> ProjectInformation { get; private set; }

        /// <summary>
        /// True while the catalog app is connected.
        /// </summary>
        public static bool IsBraririaRunning => AddinCommunicator.Instance.IsConnected;

        public static void LockRevit()
        {
            SetLocked(true);
        }

        public static void UnlockRevit()
        {
            SetLocked(false);
        }

        private static void SetLocked(bool locked)
        {
            if (IsLocked == locked)
            {
                return;
            }

            IsLocked = locked;
            AddinCommunicator.Instance.Send(new BraririaCommandResponse
            {
                Name = locked ? "LockRevit" : "UnlockRevit",
                Success = true
            }, CancellationToken.None);
        }

        /// <summary>
        /// Asks the catalog app to come to the front.
        /// </summary>
        public static void ActivateBrariria()
        {
            AddinCommunicator.Instance.Send(new BraririaCommandResponse
            {
                Name = "Activate",
                Success = true
            }, CancellationToken.None);
        }

        public static void UpdateServerProjectNameAndServerCentralModelPath(string projectName, string centralModelPath)
        {
            ProjectName = projectName;
            CentralModelPath = centralModelPath;
        }

        public static void UpdateSessionProjectInformation(Dictionary<string, string> projectInformation)
        {
            ProjectInformation = projectInformation;
        }
    }
}
