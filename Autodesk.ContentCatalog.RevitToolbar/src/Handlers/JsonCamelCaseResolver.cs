/*
 * Camel-cases JSON property names while leaving dictionary keys as given.
 */
using System;
using Newtonsoft.Json.Serialization;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers;

public class JsonCamelCaseResolver : CamelCasePropertyNamesContractResolver
{
    protected override JsonDictionaryContract CreateDictionaryContract(Type objectType)
    {
        var contract = base.CreateDictionaryContract(objectType);

        // The identity resolver keeps a key like MyKey unchanged.
        contract.DictionaryKeyResolver = propertyName => propertyName;

        return contract;
    }
}
