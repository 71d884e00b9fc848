/*
 * Holds login form input and a loading flag. Only IsLoading raises a change notification, so
 * changes made in code to Username, Password or BiometricAuthenticationAvailable are not pushed to
 * the view.
 */
namespace elneLia.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        private bool _isLoading;

        public string Username { get; set; }
        public string Password { get; set; }

        public bool BiometricAuthenticationAvailable { get; set; }

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }
    }
}
