/*
 * Shows a privacy policy page whose view model supplies an SVG image URI and an info text that
 * embeds an HTML link to the policy.
 */
using elneLia.Components;
using elneLia.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.PrivacyPolicy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPolicyPage : AppContentPage
    {
        public PrivacyPolicyPage()
        {
            BindingContext = new PrivacyPolicyPageViewModel();

            InitializeComponent();

            // _pageTitleView exists only after InitializeComponent, so this must follow it; the
            // title label then spans grid columns 1 through 6.
            _pageTitleView.TitleLabel.Column = 1;
            _pageTitleView.TitleLabel.ColumnSpan = 6;
        }
    }

    public class PrivacyPolicyPageViewModel : BaseViewModel
    {
        public string PrivacyImagePath
        {
            get
            {
                return Utils.ResourceUtils.GetSvgImageResourceUri("privacy-policy.svg");
            }
        }

        /// <summary>
        /// Built once per view model; throws if the application resources lack PrivacyPolicyUrl.
        /// </summary>
        public string InfoText { get; } = string.Format(Resources.AppResources.Help_Privacypolicy_Text_X, String.Format("<a href=\"{0}\">{1}</a>", Application.Current.Resources["PrivacyPolicyUrl"], Resources.AppResources.PrivacyPolicy));
    }
}
