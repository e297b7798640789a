/*
 * Adapts a Revit FailureMessage to the shared IFailureMessage interface. Getters forward to the
 * Revit message and wrap the ids and definition id it returns. Setters unwrap the incoming
 * ElementIdWrapper or FailureResolutionWrapper arguments and call Revit. Each setter then wraps
 * whatever Revit returns in a new FailureMessageWrapper, so calls can be chained through the
 * interface.
 */
using System.Linq;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailureMessageWrapper : IFailureMessage
    {
        private readonly Autodesk.Revit.DB.FailureMessage _failureMessage;

        public FailureMessageWrapper(Autodesk.Revit.DB.FailureMessage failureMessage)
        {
            _failureMessage = failureMessage;
        }

        public Autodesk.Revit.DB.FailureMessage WrappedValue
        {
            get { return _failureMessage; }
        }

        /// <summary>
        /// The resolution must be a FailureResolutionWrapper, and the type is cast by integer value
        /// to Revit's FailureResolutionType; the result is a new wrapper object rather than this
        /// instance.
        /// </summary>
        public IFailureMessage AddResolution(FailureResolutionType type, IFailureResolution resolution)
        {
            return new FailureMessageWrapper(_failureMessage.AddResolution((Autodesk.Revit.DB.FailureResolutionType) type, ((FailureResolutionWrapper)resolution).WrappedValue));
        }

        public ICollection<IElementId> GetAdditionalElements()
        {
            // Builds a new list on every call; the cast to IElementId inside Select lets ToList
            // produce the interface-typed list the signature needs.
            return _failureMessage.GetAdditionalElements().Select(x => (IElementId) new ElementIdWrapper(x)).ToList();
        }

        public string GetDefaultResolutionCaption()
        {
            return _failureMessage.GetDefaultResolutionCaption();
        }

        public string GetDescriptionText()
        {
            return _failureMessage.GetDescriptionText();
        }

        public ICollection<IElementId> GetFailingElements()
        {
            return _failureMessage.GetFailingElements().Select(x => (IElementId) new ElementIdWrapper(x)).ToList();
        }

        public IFailureDefinitionId GetFailureDefinitionId()
        {
            return new FailureDefinitionIdWrapper(_failureMessage.GetFailureDefinitionId());
        }

        public FailureSeverity GetSeverity()
        {
            return (FailureSeverity) _failureMessage.GetSeverity();
        }

        public bool HasResolutionOfType(FailureResolutionType type)
        {
            return _failureMessage.HasResolutionOfType((Autodesk.Revit.DB.FailureResolutionType) type);
        }

        public bool HasResolutions()
        {
            return _failureMessage.HasResolutions();
        }

        public IFailureMessage SetAdditionalElement(IElementId id)
        {
            // The id must be an ElementIdWrapper, or the cast throws before Revit is called.
            return new FailureMessageWrapper(_failureMessage.SetAdditionalElement(((ElementIdWrapper) id).WrappedValue));
        }

        public IFailureMessage SetAdditionalElements(ICollection<IElementId> ids)
        {
            // Every id must be an ElementIdWrapper; ToList converts the whole collection before
            // the Revit call, so one wrong item throws and Revit receives nothing.
            return new FailureMessageWrapper(_failureMessage.SetAdditionalElements(ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList()));
        }

        public IFailureMessage SetFailingElement(IElementId id)
        {
            return new FailureMessageWrapper(_failureMessage.SetFailingElement(((ElementIdWrapper) id).WrappedValue));
        }

        public IFailureMessage SetFailingElements(ICollection<IElementId> ids)
        {
            return new FailureMessageWrapper(_failureMessage.SetFailingElements(ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList()));
        }
    }
}
