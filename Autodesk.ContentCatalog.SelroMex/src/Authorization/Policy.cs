/*
 * Holds a named list of statements and evaluates them against an action on a resource. Every
 * constructor gives the policy a new resource name in us-west-2 under the authorize service, built
 * from the company id of the given name plus a new GUID, so two policies never share an id.
 * Evaluate walks the statements in order: a Deny returns at once, any Allow otherwise makes the
 * result Allow, and with no match it stays None.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    public struct Policy
    {
        public BraririaResourceName Id { get; set; }

        public string Name { get; set; }

        public string Version {
            get {
                // The version is fixed and not stored, so it cannot be set or changed by
                // deserialization.
                return "2018-05-28";
            }
        }

        [JsonProperty("Statement")]
        public List<Statement> Statements { get; set; }

        public Policy(BraririaResourceName companyUrn) {
            Id = new BraririaResourceName("us-west-2", "authorize", companyUrn.CompanyId, "policy", Guid.NewGuid().ToString());
            Name = "";
            Statements = new List<Statement>();
        }

        public Policy(BraririaResourceName companyUrn, string name) {
            Id = new BraririaResourceName("us-west-2", "authorize", companyUrn.CompanyId, "policy", Guid.NewGuid().ToString());
            Name = name;
            Statements = new List<Statement>();
        }

        public Policy(BraririaResourceName companyUrn, IEnumerable<Statement> statements) {
            Id = new BraririaResourceName("us-west-2", "authorize", companyUrn.CompanyId, "policy", Guid.NewGuid().ToString());
            Name = "";
            // ToList copies the given statements into a new list, so later changes to the caller's
            // sequence are not seen; a null sequence throws.
            Statements = statements.ToList();
        }

        public Policy(BraririaResourceName companyUrn, string name, IEnumerable<Statement> statements) {
            Id = new BraririaResourceName("us-west-2", "authorize", companyUrn.CompanyId, "policy", Guid.NewGuid().ToString());
            Name = name;
            Statements = statements.ToList();
        }

        public Effect Evaluate(Action action, BraririaResourceName resource)
        {
            var result = Effect.None;
            foreach(var statement in Statements)
            {
                // Once Allow is reached, only statements whose Effect is Deny are still evaluated,
                // since nothing else can change the outcome; with Allow, Allow, Deny all matching,
                // the second Allow is skipped and Deny is returned.
                if(result == Effect.None || statement.Effect == Effect.Deny)
                {
                    var statementEffect = statement.Evaluate(action, resource);
                    switch (statementEffect)
                    {
                        case Effect.Allow:
                            result = Effect.Allow;
                            break;
                        case Effect.Deny:
                            return Effect.Deny;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Policy is a struct, so this returns a copy, but the copy shares the same Statements list
        /// and sees the added statement.
        /// </summary>
        public Policy Add(Statement statement) {
            Statements.Add(statement);
            return this;
        }
    }
}
