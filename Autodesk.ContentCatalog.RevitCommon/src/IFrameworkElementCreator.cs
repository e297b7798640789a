/*
 * Single-method factory that returns a WPF FrameworkElement.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFrameworkElementCreator
    {
        System.Windows.FrameworkElement CreateFrameworkElement();
    }
}
