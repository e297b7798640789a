using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDoubleArray : IEnumerable<double>
    {
        bool IsReadOnly { get; }
        bool IsEmpty { get; }
        int Size { get; }
        double this[int index] { get; }
        void Clear();
        void Append(ref double item);
        void Insert(ref double item, int index);
    }
}
