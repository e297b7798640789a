/*
 * Adapts a Revit Element to the IElement abstraction: each call goes to the held element, and each
 * Revit result is handed back inside a new wrapper. Incoming interface arguments are cast back to
 * their concrete wrappers to reach the Revit values, so they must come from the same wrapper
 * family or the casts throw. The held element is the only state, and derived wrappers such as
 * EnergyDataSettingsWrapper reuse it by casting it to their own type. Most members dereference the
 * element and throw when it is null, so callers can test IsNull first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ElementWrapper: IElement
    {
        /// <summary>
        /// The wrapped element, protected so that subclasses can read and replace it through their
        /// own typed properties.
        /// </summary>
        protected Element _element;

        public ElementWrapper(Element element)
        {
            _element = element;
        }
        /// <summary>
        /// Any object that is not an Element leaves the wrapper empty instead of throwing, and
        /// IsNull then reports true.
        /// </summary>
        public ElementWrapper(Object element)
        {
            _element = element as Element;
        }
        public ElementWrapper() { }

        public bool IsNull => _element == null;
        public string UniqueId => _element.UniqueId;
        /// <summary>
        /// Each read builds a new wrapper, so two reads give different objects, and ids are
        /// compared by Value, as ConnectedElements does.
        /// </summary>
        public IElementId Id => new ElementIdWrapper(_element.Id);
        public string Name { get => _element.Name; set => _element.Name = value; }
        public Element WrappedValue => _element;
        public IDocument Document => new DocumentWrapper(_element.Document);
        public ICategory Category => new CategoryWrapper(_element.Category);

        public IParameter GetFamilyNameBuiltInParameter()
        {
            // The wrapper is built around whatever get_Parameter returns, even when the element
            // lacks the parameter, whereas get_Parameter below returns null in that case.
            return new ParameterWrapper(_element.get_Parameter(Autodesk.Revit.DB.BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM));
        }

        public IEnumerable<IParameter> Parameters
        {
            // ToList makes the result a snapshot of the parameter set taken at the time of the
            // call.
            get { return _element.Parameters.Cast<Parameter>().Select(x => (IParameter)new ParameterWrapper(x)).ToList(); }
        }

        public IList<IParameter> GetOrderedParameters()
        {
            return _element.GetOrderedParameters().Select(x => (IParameter)new ParameterWrapper(x)).ToList();
        }

        public IBoundingBoxXYZ GetBoundingBox(IView inView)
        {
            // A null view asks Revit for the model bounding box, and any IView that is not a
            // ViewWrapper also ends up here.
            View view = null;
            var viewWrapper = inView as ViewWrapper;
            if (null != viewWrapper)
            {
                view = viewWrapper.WrappedValue;
            }
            return new BoundingBoxXYZWrapper(_element.get_BoundingBox(view));
        }

        public IElementId GetReferencedViewId()
        {
            try
            {
                return new ElementIdWrapper(ReferenceableViewUtils.GetReferencedViewId(_element.Document, _element.Id));
            }
            catch (Autodesk.Revit.Exceptions.ArgumentException e)
            {
                // Revit's ArgumentException is rethrown as a plain System.Exception with the same
                // message and the original as inner exception, so a catch limited to Revit
                // exception types will not see it.
                throw new Exception(e.Message, e);
            }
        }

        public IEntity GetEntity(ISchema schema)
        {
            // The schema must be a SchemaWrapper, or the cast throws InvalidCastException.
            return new EntityWrapper(_element.GetEntity(((SchemaWrapper)schema).WrappedValue));
        }

        public void SetEntity(IEntity entity)
        {
            _element.SetEntity(((EntityWrapper)entity).WrappedValue);
        }

        public IElementId GetTypeId()
        {
            return new ElementIdWrapper(_element.GetTypeId());
        }

        public IElementId ChangeTypeId(IElementId elementId)
        {
            return new ElementIdWrapper(_element.ChangeTypeId(((ElementIdWrapper)elementId).WrappedValue));
        }

        public IModelLine AsModelLine()
        {
            // A non-line element yields null rather than an exception, and AsGroup below follows
            // the same rule.
            var modelLine = _element as ModelLine;
            if (null == modelLine)
            {
                return null;
            }
            return new ModelLineWrapper(modelLine);
        }

        public IGroup AsGroup()
        {
            var group = _element as Group;
            if (null == group)
            {
                return null;
            }
            return new GroupWrapper(group);
        }

        public IGeometryObject GetGeometryObjectFromReference(IReference reference)
        {
            // The reference is read with 'as', so anything other than a ReferenceWrapper ends in a
            // NullReferenceException at WrappedValue.
            var geo = (reference as ReferenceWrapper).WrappedValue;
            return new GeometryObjectWrapper(_element.GetGeometryObjectFromReference(geo));
        }
        public IParameter get_Parameter(Autodesk.ContentCatalog.RevitCommon.BuiltInParameter builtInParameter)
        {
            // The cast keeps the numeric value and depends on both BuiltInParameter enums using
            // the same numbers.
            var bip = (Autodesk.Revit.DB.BuiltInParameter)builtInParameter;
            Parameter param = _element.get_Parameter(bip);
            if (null == param)
            {
                return null;
            }
            return new ParameterWrapper(param);
        }

        public IParameter get_Parameter(string name)
        {
            // When several parameters share the name, only the first one returned by GetParameters
            // is wrapped, and when none matches the result is null.
            var param = _element.GetParameters(name).FirstOrDefault();
            if (null == param)
            {
                return null;
            }
            return new ParameterWrapper(param);
        }

        /// <summary>
        /// Any element that is not a FamilyInstance makes this cast throw InvalidCastException.
        /// </summary>
        public string FamilyInstanceName => ((FamilyInstance)_element).Symbol.Family.Name;

        public string getParameterStringValueFromElementFamilyInstance(string parameterName)
        {
            // A non-FamilyInstance returns "" at once. For a family instance whose instance-level
            // lookup fails, for example because LookupParameter gives null, the exception sends
            // the lookup to the element's type, and if that also throws the result stays "".
            var ret = "";
            try
            {
                if (_element is FamilyInstance)
                    ret = _element.LookupParameter(parameterName).AsString();
            }
            catch
            {
                try
                {
                    ret = _element.Document.GetElement(_element.GetTypeId()).LookupParameter(parameterName).AsString();
                }
                catch { }
            }
            return ret;
        }

        public List<IElement> ConnectedElements
        {
            get
            {
                List<IElement> connectedMePlease = new List<IElement>();
                try
                {
                    // Walks each of this element's connectors, then every connector each one
                    // references, and collects their owners.
                    var originalConnectors = ConnectorSet.Connectors.ToList();
                    foreach (var origCw in originalConnectors)
                    {
                        var listOfConnectors = origCw.AllRefs.Connectors.ToList();
                        foreach (var cc in listOfConnectors)
                        {
                            // Owners already collected are skipped by Id.Value, and the next check
                            // drops the element itself. For example, if two connectors of a
                            // fitting both touch the same pipe, the pipe is listed once.
                            if (connectedMePlease.All(ce => ce.Id.Value != cc.Owner.Id.Value))//noduplicates!
                            {
                                if (cc.Owner.Id.Value != _element.Id.Value)
                                    connectedMePlease.Add(cc.Owner);
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception ends the walk, and the owners gathered up to that point are
                    // returned.
                    return connectedMePlease;
                }
                return connectedMePlease;
            }
        }
        public bool DeleteEntity(ISchema schema)
        {
            return _element.DeleteEntity(((SchemaWrapper)schema).WrappedValue);
        }

        public IElementId CreatedPhaseId
        {
            get
            {
                // Elements without phases return null instead of an id, and the setter below
                // ignores assignments to them.
                if (_element.HasPhases())
                {
                    return new ElementIdWrapper(_element.CreatedPhaseId);
                }
                return null;
            }
            // The value must be an ElementIdWrapper, or the 'as' cast leaves null and WrappedValue
            // throws.
            set { if (_element.HasPhases()) _element.CreatedPhaseId = (value as ElementIdWrapper).WrappedValue; }
        }


        public IElementId DemolishedPhaseId
        {
            get
            {
                if (_element.HasPhases())
                {
                    return new ElementIdWrapper(_element.DemolishedPhaseId);
                }
                return null;
            }
            set { if (_element.HasPhases()) _element.DemolishedPhaseId = (value as ElementIdWrapper).WrappedValue; }
        }

        public bool IsExternalFileReference()
        {
            return _element.IsExternalFileReference();
        }

        public bool ArePhasesModifiable()
        {
            //even if this element can have phases, the
            //the phase assignment for this element may not be modifiable.
            return _element.ArePhasesModifiable();
        }
        public bool HasPhases()
        {
            return _element.HasPhases();
        }
        public bool IsPhaseCreatedValid(IElementId createdPhaseId)
        {
            return _element.IsPhaseCreatedValid((createdPhaseId as ElementIdWrapper).WrappedValue);
        }

        public bool IsPhaseDemolishedValid(IElementId demolishedPhaseId)
        {
            return _element.IsPhaseDemolishedValid((demolishedPhaseId as ElementIdWrapper).WrappedValue);
        }

        public Autodesk.ContentCatalog.RevitCommon.Enums.ElementOnPhaseStatus GetPhaseStatus(IElementId phaseId)
        {
            // The enum cast depends on both ElementOnPhaseStatus enums using the same numbers.
            return (Autodesk.ContentCatalog.RevitCommon.Enums.ElementOnPhaseStatus)_element.GetPhaseStatus((phaseId as ElementIdWrapper).WrappedValue);
        }

        public IElementId LevelId => new ElementIdWrapper(_element.LevelId);

        public IElementId OwnerViewId => new ElementIdWrapper(_element.OwnerViewId);
        public IWorksetId WorksetId
        {
            get
            {
                // A null workset id comes back as null rather than as a wrapper.
                if (_element.WorksetId != null)
                {
                    return new WorksetIdWrapper(_element.WorksetId);
                }
                return null;
            }
        }

        public bool CanBeHidden(IView view)
        {
            // The view must be a ViewWrapper, or the cast throws InvalidCastException.
            return _element.CanBeHidden(((ViewWrapper)view).WrappedValue);
        }
    }
}
