/*
 * Presents a Revit Definitions collection as an enumerable, disposable IDefinitions. Each
 * definition is wrapped in a DefinitionWrapper on the way out, and catalog arguments are unwrapped
 * on the way in. It copies the definitions into a list when enumerated and disposes the Revit
 * collection at most once.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.Revit
{
    public class DefinitionsWrapper : IDefinitions
    {
        private bool _disposed;
        private Autodesk.Revit.DB.Definitions _definitions;

        public DefinitionsWrapper(Autodesk.Revit.DB.Definitions definitions)
        {
            _definitions = definitions;
        }

        public bool IsEmpty 
        {
            get
            {
                return _definitions.IsEmpty;
            }
        }

        public int Size 
        {
            get
            {
                return _definitions.Size;
            }
        }

        public bool Contains(IDefinition definition)
        {
            // DefinitionWrapper.WrappedValue is the external-definition view, so for an internal
            // definition this passes null to Contains; any other IDefinition type throws
            // NullReferenceException.
            return _definitions.Contains((definition as DefinitionWrapper).WrappedValue);
        }

        public IDefinition Create(IExternalDefinitionCreationOptions option)
        {
            // Only ExternalDefinitionCreationOptionsWrapper options are accepted; any other
            // implementation fails with NullReferenceException.
            Autodesk.Revit.DB.ExternalDefinitionCreationOptions option0 = (option as ExternalDefinitionCreationOptionsWrapper).WrappedValue;
            return new DefinitionWrapper(_definitions.Create(option0));
        }

        public IDefinition get_Item(string name)
        {
            return new DefinitionWrapper(_definitions[name]);
        }

        public IEnumerator<IDefinition> GetEnumerator()
        {
            List<IDefinition> groups = new List<IDefinition>();
            // Copied into a list before returning, so later changes to the collection do not
            // affect this enumerator.
            foreach (Autodesk.Revit.DB.Definition def in _definitions)
            {
                groups.Add(new DefinitionWrapper(def));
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
            if (_disposed) return;
            // dispose stuff
            _definitions.Dispose();
            _disposed = true;
        }
        #endregion

        public Autodesk.Revit.DB.Definitions WrappedValue
        {
            get
            {
                return _definitions;
            }
        }
    }
}
