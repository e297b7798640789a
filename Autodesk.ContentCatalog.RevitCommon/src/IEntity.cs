/*
 * Gets and sets values by IField or by field name; the by-name Set takes object, so T goes
 * unchecked.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IEntity
    {
        T Get<T>(IField field);
        void Set<T>(IField field, T value);
        T1 Get<T1>(string fieldName);
        void Set<T>(string fieldName, object data);
        bool IsValid();
    }
}
