using Autodesk.ContentCatalog.SelroMex.Entities.Licensing;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// Token payload for a signed-in user; short JSON property names keep the serialized token
    /// compact, so renaming a JsonProperty breaks tokens already issued.
    /// </summary>
    public class Payload
    {
        /// <summary>
        /// This should be the same that the LicensingServices has, in minutes.
        /// </summary>
        public const Double MinutesTokenValidFor = 60;

        /// <summary>
        /// This is the userid of the logged in user
        /// </summary>
        [JsonProperty("u")]
        public Guid UserId { get; set; }

        /// <summary>
        /// The login username for the Autodesk account, which must have an AdskAccount
        /// associated with it
        /// </summary>
        [JsonProperty("un")]
        public String Username { get; set; }

        /// <summary>
        /// A list of UsergroupIds for which the user is directly a member of
        /// </summary>
        [Obsolete("This is no longer populated, as there were too many usergroups in some companies.", error: true), JsonProperty("ug")]
        public List<Guid> Usergroups { get; set; }

        /// <summary>
        /// The usergroup ids the user is member of.
        /// </summary>
        [JsonProperty("mug")]
        public List<Guid> MyUsergroups { get; set; }

        /// <summary>
        /// This is the type of user that was found
        /// </summary>
        [JsonProperty("ut")]
        public LicensingUserType UserType { get; set; }

        [JsonProperty("fn")]
        public String FirstName { get; set; }

        [JsonProperty("ln")]
        public String LastName { get; set; }

        /// <summary>
        /// Id of the company this user belongs to.
        /// </summary>
        [JsonProperty("c")]
        public Guid CompanyId { get; set; }

        /// <summary>
        /// Id of (the seat of) the license this user used to have access.
        /// </summary>
        [JsonProperty("l")]
        public Guid? LicenseId { get; set; }

        /// <summary>
        /// Type of license user used to have access.
        /// </summary>
        [JsonProperty("lt")]
        public int LicenseType { get; set; }

        [JsonProperty("e")]
        public DateTime Expires { get; set; }

        /// <summary>
        /// List of repositories the user has either direct or implied (through license) access to, and it's associated roles / permissions
        /// </summary>
        [JsonProperty("r")]
        public List<DiscoverRepository> Repositories { get; set; }

        /// <summary>
        /// Client version compatibility details; what (login) version, what (repo) version, what (api) version you need in order to connect to this API
        /// </summary>
        [JsonProperty("v")]
        public VersionModel Version { get; set; }

        /// <summary>
        /// Corresponds to the bearer type under which apikey authentication has been made.
        /// </summary>
        [JsonProperty("akid")]
        public String ApiKeyId { get; set; }

        public Payload()
        {

        }

        public Payload(LoginResult result)
        {
            UserId = result.UserId;
            Username = result.Username;
            CompanyId = result.CompanyId;
            LicenseId = result.LicenseId;
            LicenseType = result.LicenseType;
            UserType = result.UserType;
            // Groups without a UsergroupId are dropped; a null MyUserGroups on the result would
            // throw here.
            MyUsergroups = result.MyUserGroups.Where(g => g.UsergroupId.HasValue).Select(g => g.UsergroupId.Value).ToList();
            FirstName = result.FirstName;
            LastName = result.LastName;
            Repositories = result.DiscoverRepositories;
            Version = new VersionModel(result.VersionString);

            // A license due date, when present, sets expiry to that date instead of the fixed
            // token lifetime.
            if (result.LicenseDue != null)
            {
                // Parsing needs exactly three fractional digits and a trailing Z, for example
                // "2030-01-31T12:00:00.000Z"; any other shape throws FormatException.
                Expires = DateTime.ParseExact(result.LicenseDue, "yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture).ToUniversalTime();
            }
            else
            {
                // Without a license due date the token lives MinutesTokenValidFor minutes from
                // now.
                Expires = DateTime.UtcNow.AddMinutes(MinutesTokenValidFor);
            }
        }

        public bool IsExpired()
        {
            // Expires is compared against UTC now, so it must always hold a UTC time.
            return Expires < DateTime.UtcNow;
        }

        /// <summary>
        /// True if this token will expire soon.
        /// </summary>
        /// <returns></returns>
        public bool ExpiresSoon()
        {
            // An expired token is reported as not expiring soon, so callers must check IsExpired
            // separately.
            if (IsExpired())
            {
                return false;
            }

            // With a 60-minute lifetime the threshold is 30 minutes: a token with 29 minutes left
            // expires soon, one with 31 does not.
            return Expires.Subtract(DateTime.UtcNow) < new TimeSpan(0, Convert.ToInt32(Payload.MinutesTokenValidFor / 2), 0);
        }

        /// <summary>
        /// Make the token be valid for another while; calling this method all the time,
        /// in effect, means that the token just never expires
        /// </summary>
        public void RefreshExpiration()
        {
            Expires = DateTime.UtcNow.AddMinutes(MinutesTokenValidFor);
        }

        /// <summary>
        /// Builds the validation result and flattens repository permissions into role strings;
        /// Repositories must not be null or the loop throws.
        /// </summary>
        public ValidatorResult ValidatorResult(string token)
        {
            var validateResult = new ValidatorResult
            {
                LeaseId = LicenseId,
                UserType = UserType,
                UserId = UserId,
                MyUsergroups = MyUsergroups,
                FirstName = FirstName,
                LastName = LastName,
                CompanyId = CompanyId,
                Version = Version,
                BearerAuth = token,
                ApiKeyId = ApiKeyId
            };

            var repoSpecifcRoles = new List<string>();

            foreach (var repository in Repositories)
            {
                // Roles take the form "Admin 7", "Write 7" and "Read 7"; every listed repository
                // always grants Read, and Admin does not add Write on its own.
                if (repository.CanApprove) repoSpecifcRoles.Add("Admin " + repository.RepositoryNumber);
                if (repository.CanWrite) repoSpecifcRoles.Add("Write " + repository.RepositoryNumber);
                repoSpecifcRoles.Add("Read " + repository.RepositoryNumber);
            }

            validateResult.Roles = repoSpecifcRoles;

            return validateResult;
        }
    }
}
