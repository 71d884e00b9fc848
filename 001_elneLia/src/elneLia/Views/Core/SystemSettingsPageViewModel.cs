/*
 * Backs a popup page that offers to open the device's system settings. One command opens settings
 * through a platform service and then closes the popup, while the other sends a closing message
 * and then closes it.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace elneLia.Views.Core
{
    class SystemSettingsPageViewModel
    {
        /// <summary>
        /// The popup page both commands remove from the popup stack.
        /// </summary>
        SystemSettingsPage _context;

        public SystemSettingsPageViewModel(string titleText, string descriptionText, SystemSettingsPage context)
        {
            TitleText = titleText;
            DescriptionText = descriptionText;

            _context = context;
            OpenSystemSettingsCommand = new Command(OpenSystemSettings);
            CancelCommand = new Command(Cancel);
        }

        public string TitleText { get; }
        public string DescriptionText { get; set; }

        public ICommand OpenSystemSettingsCommand { get; }
        public ICommand CancelCommand { get; }

        /// <summary>
        /// Settings open before the popup is removed, and this path sends no PopupIsClosed message.
        /// </summary>
        public async void OpenSystemSettings()
        {
            DependencyService.Get<Components.Services.IOpenSystemSettings>().OpenSettings();
            await PopupNavigation.Instance.RemovePageAsync(_context);
        }

        public async void Cancel()
        {
            // Sent before removal, with this page as sender, for subscribers listening for
            // PopupIsClosed.
            MessagingCenter.Send(_context, "PopupIsClosed");
            await PopupNavigation.Instance.RemovePageAsync(_context);
        }
    }
}
