/*
 * Relays shell actions from callers to whoever assigned the handler delegates or subscribed to the
 * event. The actions are opening the main menu, broadcasting a message, requesting a page and
 * going to a page by id. Each call does nothing when no handler is set.
 */
using System;
using System.Threading.Tasks;
using elneLia.Utils;
using elneLia.Views.Common;
using Xamarin.Forms;

namespace elneLia.Components.Services
{
    public sealed class AppShellService : IAppShellService
    {
        public Action OpenMainMenuRequested { get; set; }

        public void OpenMainMenu()
        {
            OpenMainMenuRequested?.Invoke();
        }

        public event AsyncEventHandler<string> MessageBroadcasted;

        public async Task BroadcastMessage(string message)
        {
            if (MessageBroadcasted != null)
            {
                await MessageBroadcasted(this, message);
            }
        }

        public async Task RequestPage(AppShellPageRequest request)
        {
            // RequestedPage stays set when no handler exists yet, so a handler attached later can
            // read the pending request. It is cleared only after a handler has awaited it.
            RequestedPage = request;
            if (PageRequested != null)
            {
                await PageRequested(request);
                RequestedPage = null;
            }
        }

        public async Task GoToPageById(string pageId)
        {
            if (GoToPageByIdRequested != null)
            {
                await GoToPageByIdRequested(pageId);
            }
        }

        public AppShellPageRequest RequestedPage { get; set; }
        public Func<AppShellPageRequest, Task<bool>> PageRequested { get; set; }
        public Func<string, Task<bool>> GoToPageByIdRequested { get; set; }
    }
}
