/*
 * Pairs an email address with a display name; the empty constructor leaves both null.
 */
namespace Autodesk.ContentCatalog.SelroMex.Entities.Email
{
    public class EmailAddress
    {
        public EmailAddress() { }

        public EmailAddress(string name, string email)
        {
            Name = name;
            Email = email;
        }

        public string Email { get; set; }

        public string Name { get; set; }
    }
}
