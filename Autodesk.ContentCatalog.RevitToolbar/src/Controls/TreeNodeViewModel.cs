/*
 * View model for one node of a checkbox tree. Each setter stores its value and raises a change
 * notification for binding. Setting IsSelected copies the value into an ElementDataModel source
 * and pushes it down to the visible children through their own setters, so it recurses through the
 * whole visible subtree. A child whose CheckboxEnabled is false always ends up unselected. Every
 * set asks the export view model to re-check whether export can be enabled.
 */
using Autodesk.ContentCatalog.RevitToolbar.ViewModels;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;

namespace Autodesk.ContentCatalog.RevitToolbar.Controls
{
    public class TreeNodeViewModel : ViewModelBase
    {
        private ObservableCollection<TreeNodeViewModel> _children = new ObservableCollection<TreeNodeViewModel>();
        private string _name;
        private bool _isExpanded;
        private Visibility _visibility;
        private object _source;
        private bool _isSelected;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                RaisePropertyChanged(() => IsExpanded);
            }
        }

        public Visibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                RaisePropertyChanged(() => Visibility);
            }
        }
        public ObservableCollection<TreeNodeViewModel> Children
        {
            get { return _children; }
            set
            {
                _children = value;
                RaisePropertyChanged(() => Children);
            }
        }

        public object Source
        {
            get { return _source; }
            set
            {
                _source = value;
                RaisePropertyChanged(() => Source);
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;

                // Keeps the data model's flag in step, so code that reads element models sees the
                // tree's selection.
                if(Source is ElementDataModel element)
                {
                    element.IsSelected = value;
                }

                // Hidden or collapsed children are skipped and keep their current state.
                var visibleChildren = Children.Where(c => c.Visibility == Visibility.Visible);
                
                foreach (var child in visibleChildren)
                {
                    // Unchecking clears every visible child. Checking selects only children whose
                    // checkbox is enabled, so a disabled child is set to false even when the
                    // parent is checked.
                    child.IsSelected = value && child.CheckboxEnabled;
                }

                // Runs once for every node touched, so selecting a parent with n visible
                // descendants triggers n+1 checks.
                ViewModels.ExportViewModel.CheckEnableExport();

                RaisePropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// A family symbol is checkable only when IsSystemType is true, and a sheet only when
        /// Exportable is true; any other source, null included, is checkable.
        /// </summary>
        public bool CheckboxEnabled => Source switch
        {
            FamilySymbolDataModel family => family.IsSystemType,
            SheetDataModel sheet => sheet.Exportable,
            _ => true
        };

        public string ToolTipText { get; set; }

        public bool HasToolTipText => !string.IsNullOrEmpty(ToolTipText);
        public Visibility CheckboxVisible => Visibility.Visible;
    }
}
