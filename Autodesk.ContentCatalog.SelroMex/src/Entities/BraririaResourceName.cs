namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// Names a resource by region, service, company id, resource type and id. "*" in a part
    /// matches any value there, e.g. ("*", "licensing", company, "user", "*") includes every user
    /// of that company.
    /// </summary>
    public struct BraririaResourceName
    {
        public BraririaResourceName(string region, string service, string companyId, string resource, string id)
        {
            Region = region;
            Service = service;
            CompanyId = companyId;
            Resource = resource;
            Id = id;
        }

        public string Region { get; set; }

        public string Service { get; set; }

        public string CompanyId { get; set; }

        public string Resource { get; set; }

        public string Id { get; set; }

        public bool Includes(BraririaResourceName other) =>
            Matches(Region, other.Region) && Matches(Service, other.Service) && Matches(CompanyId, other.CompanyId) &&
            Matches(Resource, other.Resource) && Matches(Id, other.Id);

        private static bool Matches(string pattern, string value) => pattern == "*" || pattern == value;
    }
}
