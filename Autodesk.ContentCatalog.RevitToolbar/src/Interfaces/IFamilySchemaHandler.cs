/*
 * Contract for values kept per family: a revision Guid, an is-modified-in-project flag, an
 * overwrite choice and whether to remember it. The getters return nullable values, the setters
 * return a bool, and RemoveEntity takes the family.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.RevitToolbar.Interfaces
{
    public interface IFamilySchemaHandler
    {
        Guid? GetRevisionId(IFamily family);

        void RemoveEntity(IFamily family);

        bool? GetIsModifiedInProject(IFamily family);

        bool? GetOverwriteChoice(IFamily family);

        bool? GetRememberOverwriteChoice(IFamily family);

        bool SetRevisionId(IFamily family, Guid revisionId);

        bool SetIsModifiedInProject(IFamily family, bool isModified);

        bool SetOverwriteChoice(IFamily family, bool overwrite);

        bool SetRememberOverwriteChoice(IFamily family, bool remember);
    }
}
