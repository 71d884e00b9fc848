/*
 * Supplies the text and the agree action for the privacy-policy popup. InfoText wraps the
 * localized policy title in a link to the app's PrivacyPolicyUrl resource, and the command records
 * consent before it dismisses the popup.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using elneLia.Resources;
using elneLia.Services;
using elneLia.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Views.Wellcome
{
    public class PrivacyPolicyAgreementPageViewModel : BaseViewModel
    {
        public string AppName { get; } = AppInfo.Name;

        public string InfoText { get; } = string.Format(
            AppResources.PrivacyPolicy_Explanation_X,
            $"<a href=\"{Application.Current.Resources["PrivacyPolicyUrl"]}\">{string.Format(AppResources.PrivacyPolicy)}</a>");

        public PrivacyPolicyAgreementPageViewModel()
        {
            AgreeToPrivacyPolicyCommand = new AsyncCommand(AgreeToPrivacyPolicy);
        }

        public ICommand AgreeToPrivacyPolicyCommand { get; }

        public PrivacyPolicyAgreementPage CurrentPrivacyPolicyPage { get; set; }

        /// <summary>
        /// CurrentPrivacyPolicyPage must be set to the displayed popup before this runs. The
        /// agreement is stored before the popup is removed, so closing it always follows a recorded
        /// consent.
        /// </summary>
        private Task AgreeToPrivacyPolicy() => PerformSingletonBusyOperation(async () =>
        {
            await LocalstorageService.SetWasAgreedToPrivacyPolicy(true);
            await PopupNavigation.Instance.RemovePageAsync(CurrentPrivacyPolicyPage);
        });
    }
}
