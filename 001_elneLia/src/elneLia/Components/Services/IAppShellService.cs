using System;
using System.Threading.Tasks;
using elneLia.Views.Common;

namespace elneLia.Components.Services
{
    /// <summary>
    /// Lets any part of the app talk to the app shell: open the main menu, open pages and broadcast
    /// messages. The shell attaches its handlers to the callbacks.
    /// </summary>
    public interface IAppShellService
    {
        Action OpenMainMenuRequested { get; set; }

        void OpenMainMenu();

        event AsyncEventHandler<string> MessageBroadcasted;

        Task BroadcastMessage(string message);

        Task RequestPage(AppShellPageRequest request);

        Task GoToPageById(string pageId);

        /// <summary>
        /// The request that no handler has taken yet.
        /// </summary>
        AppShellPageRequest RequestedPage { get; set; }

        Func<AppShellPageRequest, Task<bool>> PageRequested { get; set; }

        Func<string, Task<bool>> GoToPageByIdRequested { get; set; }
    }
}
