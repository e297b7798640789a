/*
 * Pairs a variable name with content of any type for an email message. ToString writes both,
 * formatting the content through its own ToString, and a null content prints as empty.
 */
namespace Autodesk.ContentCatalog.SelroMex.Entities.Email
{
    public class EmailMergeVariable
    {
        public EmailMergeVariable() { }

        public EmailMergeVariable(string name, object content)
        {
            Name = name;
            Content = content;
        }

        public string Name { get; set; }
        public object Content { get; set; }

        public override string ToString()
        {
            return $"Name = {Name}, Content = {Content}]";
        }
    }
}
