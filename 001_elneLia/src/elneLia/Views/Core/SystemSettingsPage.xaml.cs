/*
 * Shows a title and description in a popup whose view model also holds this page; neither the back
 * button nor a background tap closes it.
 */
using Rg.Plugins.Popup.Services;

namespace elneLia.Views.Core
{
    public partial class SystemSettingsPage : Components.AppPopupPage
    {
        public SystemSettingsPage(string titleText, string descriptionText)
        {
            BindingContext = new SystemSettingsPageViewModel(titleText, descriptionText, this);

            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so no back navigation happens.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
