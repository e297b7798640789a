using System.Threading;
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.SelroMex.Entities;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// The signed-in user as the host gives it at start (kept here, sent nowhere), and the
    /// docked web app's notice that the last document has closed.
    /// </summary>
    public static class DockPanelHelpers
    {
        public static string UserId { get; private set; }

        public static string Username { get; private set; }

        public static string Token { get; private set; }

        public static void RegisterUser(string userId, string username, string token)
        {
            UserId = userId;
            Username = username;
            Token = token;
        }

        public static void CloseDocument()
        {
            AddinCommunicator.Instance.Send(new BraririaCommandResponse
            {
                Name = "CloseDocument",
                Success = true
            }, CancellationToken.None);
        }
    }
}
