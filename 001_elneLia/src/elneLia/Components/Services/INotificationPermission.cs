using System.Threading.Tasks;
using Xamarin.Essentials;

namespace elneLia.Components.Services
{
    /// <summary>
    /// Whether the app may show notifications on the device.
    /// </summary>
    public interface INotificationPermission
    {
        Task<PermissionStatus> CheckStatusAsync();
    }
}
