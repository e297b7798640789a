using Ninject;

namespace Autodesk.ContentCatalog.BraririaCommon.UserIdentity
{
    /// <summary>
    /// The signed-in user's data; nothing reads a member of it yet.
    /// </summary>
    public interface IUserData
    {
    }

    /// <summary>
    /// User data kept under the add-in's registry subkey (the kernel's "key" binding).
    /// </summary>
    public class UserDataHelper : IUserData
    {
        public UserDataHelper([Named("key")] string registrySubkey)
        {
            RegistrySubkey = registrySubkey;
        }

        public string RegistrySubkey { get; }
    }
}
