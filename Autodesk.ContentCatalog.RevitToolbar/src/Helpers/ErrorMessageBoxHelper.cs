using System.Windows;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    public static class ErrorMessageBoxHelper
    {
        /// <summary>
        /// Shows the message in a modal box with an error icon and an OK button.
        /// </summary>
        public static void ShowDialog(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
