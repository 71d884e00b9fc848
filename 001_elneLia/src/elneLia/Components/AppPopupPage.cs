/*
 * Popup page base that applies the default dialog scale animation and lets subclasses expose a
 * view model, which is null by default.
 */
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class AppPopupPage : PopupPage
    {
        public AppPopupPage()
        {
            Animation = new DefaultDialogPageAnimation();
        }

        public virtual object GetViewModelObject() => null;
    }
}
