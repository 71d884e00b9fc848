using System.Collections.Generic;

namespace elneLia.Services
{
    /// <summary>
    /// The permissions of the logged-in user.
    /// </summary>
    public interface IUserPermissionService
    {
        /// <summary>
        /// Replaces the permissions by those named by the server.
        /// </summary>
        void SetPermissions(IList<string> permissions);

        bool IsGranted(UserPermission permission);
    }
}
