// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using System;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// The address that the relative request addresses resolve against.
    /// </summary>
    public class ApsConfiguration
    {
        public Uri BaseAddress { get; set; }
    }
}
