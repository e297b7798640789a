using System;
using Autodesk.ContentCatalog.RevitToolbar.ViewModels;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// A project element as the export lists show it: its name, whether it is chosen, and the
    /// catalog revision stored on it.
    /// </summary>
    public abstract class ElementDataModel : ViewModelBase
    {
        private bool _isSelected;

        public string Name { get; set; }

        public Guid? RevisionId { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged(() => IsSelected);
            }
        }
    }
}
