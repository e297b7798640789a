using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    /// <summary>
    /// Correct compromised documents
    /// </summary>
    public class EnigmaCleanHandler
    {
        /// <summary>
        /// Fix documents affected by the enigma fork virus
        /// https://en.wikipedia.org/wiki/Enigma_(computer_virus)
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="revit"></param>
        /// <returns></returns>
        public static bool CleanProject(IDocument doc, IRevitFactory revit)
        {
            var cleaned = false;
            // Family documents are skipped and reported as not cleaned.
            if (doc.IsFamilyDocument)
            {
                return cleaned;
            }

            // The erase must succeed for the result to stay true; a failed erase reports false.
            cleaned = true;
            // created by the enigma virus to hide its behavior.
            var enigmaSchema = Guid.Parse("b4a4ade1-a646-400d-aded-3cf64d759c01");
            var schema = revit.Schema.Lookup(enigmaSchema);
            // Erased once per project document: the schema itself stays in memory after the erase.
            if (schema != null)
            {
                var transaction = revit.NewTransaction(doc, "forget Enigma schema");
                transaction.Start();
                try
                {
                    doc.EraseSchemaAndAllEntities(schema);
                }
                catch (Exception)
                {
                    cleaned = false;
                }

                // The transaction is committed even when the erase threw, so no transaction is
                // left open.
                transaction.Commit();
            }

            return cleaned;
        }
    }
}
