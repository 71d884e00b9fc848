// Stands in for Rg.Plugins.Popup's PopupNavigation: one popup stack for the app. A pushed popup gets the running
// Application as its parent (so resource lookups reach App.xaml) and Appearing; a removed one gets Disappearing.
// PopupStack tells the renderer what to show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }

    internal sealed class PopupNavigationImpl : IPopupNavigation
    {
        readonly object _lock = new object();
        readonly List<PopupPage> _stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get
            {
                lock (_lock)
                    return _stack.ToList();
            }
        }

        /// <summary>
        /// animate is ignored and the returned task is already complete, so no animation runs,
        /// unlike the library, which plays the page's Animation when animate is true.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            lock (_lock)
            {
                if (_stack.Contains(page))
                    throw new InvalidOperationException("The popup page has been pushed already. Pop or remove it first.");
                _stack.Add(page);
            }

            if (page.Parent == null)
                page.Parent = Application.Current;

            ((IPageController)page).SendAppearing();

            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            PopupPage top;
            lock (_lock)
                top = _stack.LastOrDefault();

            if (top == null)
                throw new InvalidOperationException("The popup stack is empty.");

            return RemovePageAsync(top, animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            List<PopupPage> pages;
            lock (_lock)
                pages = _stack.ToList();

            if (pages.Count == 0)
                throw new InvalidOperationException("The popup stack is empty.");

            for (var i = pages.Count - 1; i >= 0; i--)
                await RemovePageAsync(pages[i], animate);
        }

        /// <summary>
        /// Here too animate is ignored and no out-animation plays.
        /// </summary>
        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            lock (_lock)
            {
                if (!_stack.Remove(page))
                    throw new InvalidOperationException("The popup page has not been pushed, or has been removed already.");
            }

            ((IPageController)page).SendDisappearing();

            return Task.CompletedTask;
        }
    }
}
