/*
 * Holds the registration form fields as plain properties that raise no change notifications, and a
 * command that opens a fixed web page through Xamarin.Essentials Launcher.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace elneLia.ViewModels
{
    public class RegisterViewModel : BaseViewModel
    {

        public RegisterViewModel()
        {
            OpenWebCommand = new Command(() => Launcher.OpenAsync("https://www.vendor.example/unternehmen/datenschutz/"));
        }

        public ICommand OpenWebCommand { get; }

        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MedicalOffice { get; set; }
        public string Phone { get; set; }
        public string Mail { get; set; }
        public bool AcceptDisclaimer { get; set; }
    }
}
