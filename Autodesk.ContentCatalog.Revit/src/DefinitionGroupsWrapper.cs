/*
 * Presents a Revit collection of definition groups as an enumerable, disposable IDefinitionGroups.
 * It converts between DefinitionGroupWrapper and the Revit group on each call. Enumeration copies
 * all groups into a list first, and Dispose releases the wrapped Revit collection only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class DefinitionGroupsWrapper : IDefinitionGroups
    {
        /// <summary>
        /// Set after the first Dispose, so later calls return without touching the Revit collection
        /// again.
        /// </summary>
        private bool _disposed;
        private Autodesk.Revit.DB.DefinitionGroups _definitionGroups;

        public DefinitionGroupsWrapper(Autodesk.Revit.DB.DefinitionGroups definitionGroups)
        {
            _definitionGroups = definitionGroups;
        }

        public bool IsEmpty 
        {
            get
            {
                return _definitionGroups.IsEmpty;
            }
        }

        public int Size 
        {
            get
            {
                return _definitionGroups.Size;
            }
        }

        public bool Contains(Autodesk.ContentCatalog.RevitCommon.IDefinitionGroup definitionGroup)
        {
            // The argument must be a DefinitionGroupWrapper; any other implementation makes the as
            // cast null, and reading WrappedValue then throws NullReferenceException.
            return _definitionGroups.Contains((definitionGroup as DefinitionGroupWrapper).WrappedValue);
        }

        public Autodesk.ContentCatalog.RevitCommon.IDefinitionGroup Create(string name)
        {
            return new DefinitionGroupWrapper(_definitionGroups.Create(name));
        }

        public Autodesk.ContentCatalog.RevitCommon.IDefinitionGroup get_Item(string groupName)
        {
            return new DefinitionGroupWrapper(_definitionGroups[groupName]);
        }

        public IEnumerator<RevitCommon.IDefinitionGroup> GetEnumerator()
        {
            List<RevitCommon.IDefinitionGroup> groups = new List<RevitCommon.IDefinitionGroup>();
            // Every group is wrapped up front, so the returned enumerator is a snapshot and does
            // not see groups created afterwards.
            foreach (Autodesk.Revit.DB.DefinitionGroup defGroup in _definitionGroups)
            {
                groups.Add(new DefinitionGroupWrapper(defGroup));
            }
            return groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The Revit collection disposed here is the same object that WrappedValue returns, so
            // a caller still holding WrappedValue holds a disposed object afterwards.
            if (_disposed) return;
            // dispose stuff
            _definitionGroups.Dispose();
            _disposed = true;
        }
        #endregion

        public Autodesk.Revit.DB.DefinitionGroups WrappedValue
        {
            get
            {
                return _definitionGroups;
            }
        }
    }
}
