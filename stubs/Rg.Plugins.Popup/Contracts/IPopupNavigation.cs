// Stands in for Rg.Plugins.Popup's IPopupNavigation: the popup stack above the app's pages.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        /// <summary>
        /// After a popup was put on the stack and has appeared; the renderer shows it from here on.
        /// </summary>
        event EventHandler<PopupNavigationEventArgs> Pushed;

        /// <summary>
        /// After a popup was taken off the stack and has disappeared.
        /// </summary>
        event EventHandler<PopupNavigationEventArgs> Popped;

        /// <summary>
        /// The shown popups, the top one last.
        /// </summary>
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}
