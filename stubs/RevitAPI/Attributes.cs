// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Attributes: how an external command uses transactions (the add-in's commands carry it).
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }
}
