/*
 * Checks Evaluate on a Policy and on a plain statement list, giving Allow, Deny or None for an
 * action on a resource name, and that a policy survives a JSON round trip.
 */
using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Authorization;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Newtonsoft.Json;
using Xunit;
using Action = Autodesk.ContentCatalog.SelroMex.Authorization.Action;

namespace SelroMex.Tests
{
    public class PolicyTests
    {
        private static readonly BraririaResourceName Company = new BraririaResourceName("us-west-2", "licensing", "c1", "company", "c1");

        /// <summary>
        /// With "*" as the id this acts as a pattern for any user of the given company, as the u7
        /// and u8 checks show.
        /// </summary>
        private static BraririaResourceName User(string company, string id) =>
            new BraririaResourceName("us-west-2", "licensing", company, "user", id);

        [Fact]
        public void PolicyReadFromJson_AllowsWhatItsStatementsAllow()
        {
            var policy = new Policy(Company, "users", new[]
            {
                new Statement(Effect.Allow, Action.Parse("licensing:*"), User("c1", "*"))
            });

            var read = JsonConvert.DeserializeObject<Policy>(JsonConvert.SerializeObject(policy));

            // Action is written as a JSON array of strings, and the read-back policy still allows
            // licensing:read for a user matched by the wildcard.
            Assert.Contains("\"Action\":[\"licensing:*\"]", JsonConvert.SerializeObject(policy));
            Assert.Equal(Effect.Allow, read.Evaluate(Action.Parse("licensing:read"), User("c1", "u7")));
        }

        [Fact]
        public void Evaluate_DenyWinsOverAnEarlierAllow()
        {
            // Add returns the policy, so calls chain. "delete" matches licensing:delete, so u7 is
            // denied despite the earlier broad Allow, while u8, matched only by the Allow, stays
            // allowed.
            var policy = new Policy(Company)
                .Add(new Statement(Effect.Allow, Action.Parse("*"), User("c1", "*")))
                .Add(new Statement(Effect.Deny, Action.Parse("delete"), User("c1", "u7")));

            Assert.Equal(Effect.Deny, policy.Evaluate(Action.Parse("licensing:delete"), User("c1", "u7")));
            Assert.Equal(Effect.Allow, policy.Evaluate(Action.Parse("licensing:delete"), User("c1", "u8")));
        }

        [Fact]
        public void Evaluate_NoMatchingStatementGivesNone()
        {
            var statements = new List<Statement>
            {
                new Statement(Effect.Deny, Action.Parse("authorize:*"), User("c1", "*")),
                new Statement(Effect.Allow, Action.Parse("licensing:read"), User("c1", "*"))
            };

            // User c2 is in neither statement's company, and licensing:write matches neither
            // action in c1, so both give None, not Deny.
            Assert.Equal(Effect.None, statements.Evaluate(Action.Parse("licensing:read"), User("c2", "u1")));
            Assert.Equal(Effect.None, statements.Evaluate(Action.Parse("licensing:write"), User("c1", "u1")));
        }
    }
}
