/*
 * Checks the two expiry checks on Payload, built from JSON whose expiry lies a given span from
 * now.
 */
using System;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Newtonsoft.Json;
using Xunit;

namespace SelroMex.Tests
{
    public class PayloadTests
    {
        private static Payload TokenExpiringIn(TimeSpan span) =>
            JsonConvert.DeserializeObject<Payload>("{\"un\":\"jo\",\"e\":\"" + DateTime.UtcNow.Add(span).ToString("o") + "\"}");

        [Fact]
        public void TokenWithLessThanHalfItsLifeLeft_ExpiresSoon()
        {
            var fresh = TokenExpiringIn(TimeSpan.FromMinutes(Payload.MinutesTokenValidFor));
            // By the test's name, "soon" means less than half the lifetime left: 29 minutes is
            // expected to fall under that, the full MinutesTokenValidFor is not.
            var payload = TokenExpiringIn(TimeSpan.FromMinutes(29));

            Assert.False(fresh.IsExpired());
            Assert.False(fresh.ExpiresSoon());
            Assert.False(payload.IsExpired());
            Assert.True(payload.ExpiresSoon());
        }

        [Fact]
        public void ExpiredToken_IsExpiredButNotExpiringSoon()
        {
            var payload = TokenExpiringIn(TimeSpan.FromMinutes(-1));

            Assert.True(payload.IsExpired());
            // A token already past its expiry is expired but not also reported as expiring soon.
            Assert.False(payload.ExpiresSoon());
        }
    }
}
