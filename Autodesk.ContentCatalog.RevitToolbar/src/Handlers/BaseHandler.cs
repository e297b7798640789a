using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Util;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    /// <summary>
    /// Common base for the content handlers: holds the Revit factory, cancellation checks,
    /// transaction wrapping and unique renaming.
    /// </summary>
    public class BaseHandler
    {
        protected IRevitFactory _revitFactory;
        public CancellationToken? CancellationToken { get; set; }

        protected BaseHandler(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }


        /// <summary>
        /// Checks whether the export operation should be canceled,
        /// based on either the standard .NET cancellation token or the custom BraririaCommand queue.
        /// </summary>
        /// <returns>
        /// True if cancellation is requested; otherwise false.
        /// </returns>
        protected bool CheckForCancellation()
        {
            // Either source cancels: a set token wins before the command queue is consulted.
            if (CancellationToken?.IsCancellationRequested == true)
                return true;

            // Peeks only, so the cancel command stays in the queue and every later check in the
            // same batch also sees it.
            AddinCommunicator.Instance.CommandQueue.TryPeek(out BraririaCommand? command);
            return command?.Action == "CancelBatchExport";
        }

        protected void WithTransaction(IDocument doc, string name, Action action)
        {
            using ITransaction tr = _revitFactory.NewTransaction(doc, name);

            // The action runs between Start and Commit; if it throws, Commit is skipped and the
            // transaction is disposed without committing.
            tr.Start();
            action();
            tr.Commit();
        }
        public bool HasShowableElements(IDocument doc, IView view)
        {
            var elementIds = _revitFactory.NewFilteredElementCollector(doc, view.Id)
                                          .WhereElementIsNotElementType()
                                          .ToElementIds()
                                          .Select(x => x.Value);
            // More than one non-type element is required, so a view whose only collected element
            // is itself counts as empty.
            return elementIds.Count() > 1;
        }

        protected void DeleteWithTransaction(IDocument doc, IElement element)
        {
            WithTransaction(doc, "Cleanup", () => { doc.Delete(element); });
        }

        /// <summary>
        /// Attempts to rename the given element with an automatically generated unique name.
        /// </summary>
        /// <param name="element">The Revit element to rename.</param>
        /// <param name="names">List of existing names to avoid collision.</param>
        protected void RenameElementToNextValid(IElement? element, List<string> names)
        {
            if (element is null || element.IsNull) return;

            // Loops until a rename succeeds or fails for a reason other than a name clash, growing
            // the list of taken names each time.
            bool keepGoing = true;
            while (keepGoing)
            {
                var nextViewName = GetNextValidName(element.Name, names);
                try
                {
                    RenameElement(element, nextViewName);
                    keepGoing = false;
                }
                catch (Exception ex)
                {
                    // Only an exact ArgumentException whose message mentions "unique" is treated
                    // as a clash; any other failure stops the loop and leaves the old name.
                    if (ex.GetType() == typeof(ArgumentException) && ex.Message.Contains("unique"))
                    {
                        // Records the rejected candidate so the next call to GetNextValidName
                        // moves to a higher counter, which makes the loop progress.
                        names.Add(nextViewName);
                    }
                    else
                    {
                        keepGoing = false;
                    }
                }
            }
        }

        /// <summary>
        /// Renames a Revit element, wrapping the property setter with null-checking.
        /// </summary>
        /// <param name="element">Element to rename.</param>
        /// <param name="name">New name</param>
        protected void RenameElement(IElement? element, string name)
        {
            if (element is null || element.IsNull) return;
            element.Name = name;
        }

        /// <summary>
        /// Generates a new material name that doesn't conflict with others in the project.
        /// </summary>
        /// <param name="oldMaterialName">Original name of the material.</param>
        /// <param name="allMaterials">List of existing material names.</param>
        /// <returns>A unique material name.</returns>
        protected string GetNextValidName(string oldMaterialName, List<string> allMaterials)
        {
            // Strips one trailing "(n)" suffix so renumbering restarts from the base, e.g.
            // "Wall(3)" becomes "Wall".
            var baseName = Regex.Replace(oldMaterialName, @"\([0-9]+\)$", "");
            // The comparison ignores case, so "wall" in the list blocks "Wall".
            if (allMaterials.All(m => !string.Equals(m, baseName, StringComparison.OrdinalIgnoreCase)))
                return baseName;
            int counter = 1;
            string candidate;
            do
            {
                // Tries "Wall(1)", "Wall(2)" and so on until a name is found that is not in the
                // list.
                candidate = $"{baseName}({counter++})";
            }
            while (!allMaterials.All(m => !string.Equals(m, candidate, StringComparison.OrdinalIgnoreCase)));
            return candidate;
        }
    }
}
