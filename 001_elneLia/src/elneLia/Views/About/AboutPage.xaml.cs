/*
 * Builds the About screen: a factory picks a phone or tablet page by screen mode, and the phone
 * page binds to a view model showing the app version.
 */
using elneLia.Models;
using elneLia.Services;
using elneLia.Utils;
using Xamarin.Forms;using System.Windows.Input;
using Xamarin.Forms.Xaml;using elneLia.Components;
using elneLia.Resources;
using Xamarin.Essentials;

namespace elneLia.Views.About
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : AppContentPage
    {
        public AboutPage()
        {
            BindingContext =  new AboutPageViewModel();
            InitializeComponent();
        }
    }

    public sealed class  AboutPageFactory
    {
        public Page CreatePage()
        {
            // Wide horizontal screens get the tablet page; all others get the phone page.
            return !StyleUtils.IsWideHorizontalScreenMode 
                ? new AboutPage()
                : new TabletAboutPage() as Page;
        }
    }

    public class AboutPageViewModel
    {
        /// <summary>
        /// Read from Xamarin.Essentials on every get.
        /// </summary>
        public string VersionNumber => AppInfo.VersionString;
    }
}
