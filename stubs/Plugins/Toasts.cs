// Stands in for Plugin.Toasts (Toasts.Forms.Plugin): the notification types the app names. The app resolves an
// IToastNotificator through DependencyService only in code that nothing calls, and reads nothing of the result, so no
// notificator is provided here.
using System.Threading.Tasks;

namespace Plugin.Toasts
{
    public interface IToastNotificator
    {
        Task<INotificationResult> Notify(INotificationOptions options);
    }

    public interface INotificationOptions
    {
        string Title { get; }

        string Description { get; }
    }

    public class NotificationOptions : INotificationOptions
    {
        public string Title { get; set; }

        public string Description { get; set; }
    }

    public interface INotificationResult
    {
    }
}
