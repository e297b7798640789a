using System;
using System.Reflection;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// Writes the export data for the web app: an element id property is written as its integer
    /// id (the web app sends those integers back to pick content), not as the wrapped host object.
    /// </summary>
    public class BatchExportDataSerializationResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (typeof(IElementId).IsAssignableFrom(property.PropertyType))
            {
                property.PropertyType = typeof(int?);
                property.ValueProvider = new ElementIdValueProvider(property.ValueProvider);
                property.Writable = false;
            }

            return property;
        }

        private class ElementIdValueProvider : IValueProvider
        {
            private readonly IValueProvider _inner;

            public ElementIdValueProvider(IValueProvider inner)
            {
                _inner = inner;
            }

            public object GetValue(object target)
            {
                return Utilities.NarrowId((_inner.GetValue(target) as IElementId)?.Value);
            }

            public void SetValue(object target, object value)
            {
                throw new NotSupportedException("Element ids are written only.");
            }
        }
    }
}
