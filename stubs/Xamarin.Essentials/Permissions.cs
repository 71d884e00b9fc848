// Stands in for Xamarin.Essentials' Permissions: the phone's permission settings for the app, held while the phone runs.
// The camera is not decided (Unknown) until the app asks; a request that finds it not granted sets it to the answer the
// person gives, Camera.RequestAnswer (Granted unless the phone stand-in or a test set another). The phone's system
// settings set Camera.Status directly.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
            => new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
            => new TPermission().RequestAsync();

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();
        }

        public class Camera : BasePermission
        {
            public static PermissionStatus Status { get; set; } = PermissionStatus.Unknown;

            public static PermissionStatus RequestAnswer { get; set; } = PermissionStatus.Granted;

            public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(Status);

            public override Task<PermissionStatus> RequestAsync()
            {
                if (Status != PermissionStatus.Granted)
                    Status = RequestAnswer;
                return Task.FromResult(Status);
            }
        }
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }
}
