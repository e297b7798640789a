using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Autodesk.ContentCatalog.RevitToolbar.ViewModels
{
    /// <summary>
    /// Raises PropertyChanged for a property named by a lambda, e.g. RaisePropertyChanged(() => Name).
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
