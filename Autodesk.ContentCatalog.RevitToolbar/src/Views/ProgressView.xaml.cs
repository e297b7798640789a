/*
 * Displays collection progress bound to a ProgressViewModel. UpdateProgress stores the counts and,
 * at selected steps, has the dispatcher run DoEvents to copy them into the model. The window
 * cannot close until CollectionCompleted is called.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Autodesk.ContentCatalog.RevitToolbar.ViewModels;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using System.Windows.Threading;
using Autodesk.ContentCatalog.RevitToolbar.Properties;

namespace Autodesk.ContentCatalog.RevitToolbar.Views
{
    /// <summary>
    /// Interaction logic for ProgressView.xaml
    /// </summary>
    public partial class ProgressView : Window
    {
        private bool _canClose;
        private int _currentValue { get; set; }
        private int _totalValue { get; set; }
        
        public ProgressView(ProgressViewModel model)
        {
            InitializeComponent();
            DataContext = model;
            Model = model;
            Icon = Properties.Resources.autodeskIcon.Convert();
        }

        /// <summary>
        /// Prevents the dialog from closing before
        /// the collection has completed.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!_canClose)
            {
                e.Cancel = true;
            }
        }

        public ProgressViewModel Model { get; }

        public void UpdateProgress(int current, int total = -1)
        {
            _currentValue = current;
            _totalValue = total;
            // Each step is about a fifth of the total. A total of 20 gives a step of 4, so the
            // model is refreshed at 0, 4, 8, 12, 16 and 20.
            double breakPoint = Math.Round(Convert.ToDouble(total) / 5d, 
                MidpointRounding.AwayFromZero);
            // Because && binds before ||, the case where current equals total always passes. For a
            // total of -1, 1 or 2 that is the only passing case, since the step rounds to 0 and
            // the modulo yields NaN.
            if (_totalValue > 0 && _currentValue % breakPoint == 0 || _currentValue == _totalValue)
            {
                // Invoke blocks the caller until the render-priority update has run on the
                // window's thread.
                Dispatcher.Invoke(
                    new ProgressBarDelegate(DoEvents),
                    DispatcherPriority.Render);
            }
        }

        public void CollectionCompleted()
        {
            // This must be set before DialogResult, because assigning DialogResult closes the
            // window and so goes through OnClosing.
            _canClose = true;
            DialogResult = true;
        }

        public void DoEvents()
        {
            Model.CurrentValue = _currentValue;
            Model.TotalValue = _totalValue;
        }

        private delegate void ProgressBarDelegate();
    }
}
