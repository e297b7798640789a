/*
 * Hosts a WebView2 control that keeps its browser user data in a Temp folder under local
 * application data.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Autodesk.ContentCatalog.RevitToolbar.Views
{
    /// <summary>
    /// Interaction logic for WebViewPage.xaml
    /// </summary>
    public partial class WebViewPage : Page
    {
        public WebViewPage()
        {
            InitializeComponent();
            var userFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp");
            // WebView2 reads creation properties only when it initializes, and ??= keeps any that
            // XAML already supplied.
            webView.CreationProperties ??= new Microsoft.Web.WebView2.Wpf.CoreWebView2CreationProperties();
            webView.CreationProperties.UserDataFolder = userFolder;
        }
    }
}
