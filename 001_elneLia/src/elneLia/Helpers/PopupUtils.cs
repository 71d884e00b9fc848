/*
 * Shows notification and privacy-policy popups, and manages a single loading indicator popup that
 * is shown and removed on request. The indicator instance is created once and cached in a static
 * field, then pushed again on later calls. A second static field holds the indicator currently on
 * screen, or null when none is shown. ShowLoading(false) and PopAllAsync both clear that field
 * through RemoveLoadingIndicatorAsync.
 */
namespace elneLia.Helpers
{
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using elneLia.Utils;
    using elneLia.Views;
    using elneLia.Views.Core;
    using elneLia.Views.PopupPages;
    using elneLia.Views.Wellcome;
    using Rg.Plugins.Popup.Services;
    using NotificationPage = elneLia.Views.Core.NotificationPage;

    public static class PopupUtils
    {
        /// <summary>
        /// Kept after removal so the same indicator can be reused.
        /// </summary>
        static LoadingIndicator _cachedLoadingIndicator;
        /// <summary>
        /// Non-null exactly while the indicator is pushed by ShowLoading.
        /// </summary>
        static LoadingIndicator _currentLoadingIndicator;

        /// <summary>
        /// Error, warning and info differ only in the NotificationType given to NotificationPage.
        /// </summary>
        public static async Task ShowError(string text)
        {
            await NavigationUtils.ShowModal(new NotificationPage(text, NotificationType.Error));
        }

        public static async Task ShowWarning(string text)
        {
            await NavigationUtils.ShowModal(new NotificationPage(text, NotificationType.Warning));
        }

        public static async Task ShowInfo(string text)
        {
            await NavigationUtils.ShowModal(new NotificationPage(text, NotificationType.Info));
        }

        /// <summary>
        /// Returns the page after pushing it, so the caller can work with the open popup.
        /// </summary>
        public static async Task<PrivacyPolicyAgreementPage> ShowPrivacyPolicyAgreement()
        {
            PrivacyPolicyAgreementPage modalPage = new();

            await NavigationUtils.ShowModal(modalPage);

            return modalPage;
        }

        public static async Task ShowLoading(bool loading, string text = "")
        {
            if (loading)
            {
                // While an indicator is showing, further show requests are ignored, and its text
                // is not updated.
                if (_currentLoadingIndicator == null)
                {
                    if (_cachedLoadingIndicator == null)
                    {
                        // Only on the first showing is a wait handle created and passed to the
                        // indicator.
                        ManualResetEvent waitHandle = new ManualResetEvent(false);
                        _cachedLoadingIndicator = new LoadingIndicator(text, waitHandle);
                        _currentLoadingIndicator = _cachedLoadingIndicator;

                        await PopupNavigation.Instance.PushAsync(_currentLoadingIndicator);
                        // The first call does not finish until the handle given to the indicator
                        // is signaled. Task.Run makes the wait block a pool thread rather than the
                        // caller's thread. Later showings reuse the indicator and skip this wait.
                        _ = await Task.Run(() => waitHandle.WaitOne());
                    }
                    else
                    {
                        _currentLoadingIndicator = _cachedLoadingIndicator;
                        // The reused indicator gets the new text before being pushed again.
                        _currentLoadingIndicator.Text = text;

                        await PopupNavigation.Instance.PushAsync(_currentLoadingIndicator);
                    }
                }
            }
            else
            {
                await RemoveLoadingIndicatorAsync();
            }
        }

        static async Task RemoveLoadingIndicatorAsync()
        {
            if (_currentLoadingIndicator != null)
            {
                // The field is cleared only after removal, so a second call after that is a no-op.
                await PopupNavigation.Instance.RemovePageAsync(_currentLoadingIndicator);
                _currentLoadingIndicator = null;
            }
        }

        /// <summary>
        /// Removes the loading indicator first so its field is cleared. It then pops any remaining
        /// popups, but only when the popup stack is not empty.
        /// </summary>
        [SuppressMessage("Usage", "VSTHRD101:Avoid unsupported async delegates", Justification = "This is a Sdk method call that takes a lambda as parameter which might be interpreted as async lambda")]
        public static async Task PopAllAsync()
        {
            await RemoveLoadingIndicatorAsync();

            if (PopupNavigation.Instance.PopupStack.Count != 0)
            {
                await PopupNavigation.Instance.PopAllAsync();
            }
        }
    }
}
