/*
 * Creates pane ids from a Guid and compares two ids for equality or inequality.
 */
using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticDockablePaneId
    {
        IDockablePaneId New(Guid guid);
        bool Equality(IDockablePaneId first, IDockablePaneId second);
        bool Inequality(IDockablePaneId first, IDockablePaneId second);
    }
}
