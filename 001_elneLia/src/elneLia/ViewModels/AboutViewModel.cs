/*
 * Exposes the app name and version from Xamarin.Essentials AppInfo, plus a command that opens the
 * site stored under the TelvenorWebsite application resource in the browser.
 */
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;

namespace elneLia.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public ICommand OpenWebCommand { get; }

        public AboutViewModel()
        {
            OpenWebCommand = new Command(() => Launcher.OpenAsync("http://" + Application.Current.Resources["TelvenorWebsite"].ToString()));
        }

        public string GetVersionNumber
        {
            get { return AppInfo.VersionString; }
        }

        public string GetApplicationName
        {
            get { return AppInfo.Name; }
        }

        public string GetTelvenorUrl
        {
            get { return Application.Current.Resources["TelvenorWebsite"].ToString(); }
        }
        
    }
}
