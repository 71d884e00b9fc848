/*
 * Tabbed page styled from the app resource TabbedPageStyle, with the safe area used on iOS, tabs
 * placed at the bottom on Android and a localized back-button title. When the page is removed it
 * passes the removal notice on to each child and then calls an overridable hook.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace elneLia.Components
{
    public class AppTabbedPage : Xamarin.Forms.TabbedPage, IOnRemovingNotifiable
    {
        private bool _wasRemovalProcessed;

        public AppTabbedPage()
        {
            // The resource indexer throws if the TabbedPageStyle key is absent.
            Style = (Style)Xamarin.Forms.Application.Current.Resources["TabbedPageStyle"];

            if (Device.RuntimePlatform == Device.iOS)
            {
                On<iOS>().SetUseSafeArea(true);
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                On<Android>().SetToolbarPlacement(ToolbarPlacement.Bottom);
            }

            SetValue(Xamarin.Forms.NavigationPage.BackButtonTitleProperty, elneLia.Resources.AppResources.Back);
        }

        public void OnRemoving()
        {
            // The flag turns repeated calls into no-ops, so the children and OnRemovingCore are
            // notified at most once.
            if (!_wasRemovalProcessed)
            {
                _wasRemovalProcessed = true;

                foreach (var item in Children)
                {
                    OnRemovingNotifiableHelper.NotifyOnRemoving(item);
                }

                OnRemovingCore();
            }
        }

        protected virtual void OnRemovingCore()
        {
        }
    }
}
