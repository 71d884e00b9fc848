/*
 * Turns the server's permission strings from login into a fixed set of app permissions that
 * IsGranted checks. A null or empty list grants both ViewResults and SendMessageToLaboratory, but
 * a non-empty list grants only what it names. ViewResults needs both "Results_Index" and
 * "Results_View", so ["Results_Index"] alone grants nothing.
 */
using System;
using System.Collections.Generic;

namespace elneLia.Services
{
    public sealed class UserPermissionService : IUserPermissionService
    {
        private readonly List<UserPermission> _permissions = new List<UserPermission>();

        public void SetPermissions(IList<string> permissions)
        {
            // Each call replaces the previous permissions rather than adding to them.
            _permissions.Clear();
            if (permissions?.Count is null or <= 0)
            {
                //Compatibility
                Add(UserPermission.ViewResults);
                Add(UserPermission.SendMessageToLaboratory);
                return;
            }

            if (permissions.Contains("Results_Index") && permissions.Contains("Results_View"))
            {
                Add(UserPermission.ViewResults);
            }
            if (permissions.Contains("Results_SendMessage"))
            {
                Add(UserPermission.SendMessageToLaboratory);
            }
        }
        private void Add(UserPermission permission)
        {
            _permissions.Add(permission);
        }
        public bool IsGranted(UserPermission permission)
        {
            return _permissions.Contains(permission);
        }
    }
}
