using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Authorization;
using Autodesk.ContentCatalog.SelroMex.Entities;

namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    /// <summary>
    /// Extensions on <see cref="Statement"/> collections.
    /// </summary>
    public static class StatementExtensions
    {
        /// <summary>
        /// Evaluates the policy against the specified action.
        /// </summary>
        /// <param name="statements">The policy.</param>
        /// <param name="action">The action.</param>
        /// <param name="urn">The URN.</param>
        /// <returns>
        /// Effect to be applied
        /// </returns>
        public static Effect Evaluate(this IEnumerable<Statement> statements, Authorization.Action action, BraririaResourceName urn)
        {
            // With no statements, or none that match, the result stays None. Callers must decide
            // what None means.
            Effect ret = Effect.None;
            foreach (var statement in statements)
            {
                // Once an Allow is found, only Deny statements can still change the outcome, so
                // the rest are skipped. Example: Allow, Allow, Deny all match, giving Deny.
                if (ret == Effect.None || statement.Effect == Effect.Deny)
                {
                    switch (statement.Evaluate(action, urn))
                    {
                        case Effect.Allow:
                            ret = Effect.Allow;
                            break;
                        // Deny wins over any Allow, whatever the order of the statements.
                        case Effect.Deny:
                            // Explicit Deny found. 
                            return Effect.Deny;
                    }
                }
            }

            // Return None or Allow.
            return ret;
        }
    }
}
