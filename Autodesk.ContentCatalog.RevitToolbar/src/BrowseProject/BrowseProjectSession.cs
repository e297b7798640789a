/*
 * Holds one browse session: its Guid and the IDocument that EndSession closes.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;
using System;

namespace Autodesk.ContentCatalog.RevitToolbar.BrowseProject
{
    internal class BrowseProjectSession
    {
        public Guid SessionId { get; set; }
        public IDocument Document { get; set; }
    }
}
