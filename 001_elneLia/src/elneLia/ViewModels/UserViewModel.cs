/*
 * Holds the user's credentials, the password-change fields, the biometric setting, and the loading
 * and validity flags for binding. Every property stores its value and raises a change notification
 * under a literal name, so renaming one needs its string changed too.
 */
using elneLia.Enums.Configuration;

namespace elneLia.ViewModels
{
    public class UserViewModel : BaseViewModel
    {
        private bool _isLoading;
        /// <summary>
        /// Starts as true, so the view treats the credentials as valid until something sets this to
        /// false.
        /// </summary>
        private bool _validCredentials = true;

        /// <summary>
        /// Starts at the enum's default value until it is set.
        /// </summary>
        private BiometricAuthentication _useBiometricAuthentication;
        public BiometricAuthentication UseBiometricAuthentication
        {
            get { return _useBiometricAuthentication; }
            set
            {
                _useBiometricAuthentication = value;
                OnPropertyChanged("UseBiometricAuthentication");
            }
        }

        private string _username;
        public string Username {
            get { return _username; }
            set
            {
                _username = value;
                OnPropertyChanged("Username");
            }
        }

        private string _password;
        public string Password {
            get { return _password; }
            set
            {
                _password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// CurrentPassword, NewPassword and NewPasswordRepeat are stored as entered; no property
        /// here compares them with each other.
        /// </summary>
        private string _currentPassword;
        public string CurrentPassword
        {
            get { return _currentPassword; }
            set
            {
                _currentPassword = value;
                OnPropertyChanged("CurrentPassword");
            }
        }

        private string _newPassword;
        public string NewPassword
        {
            get { return _newPassword; }
            set
            {
                _newPassword = value;
                OnPropertyChanged("NewPassword");
            }
        }

        private string _newPasswordRepeat;
        public string NewPasswordRepeat
        {
            get { return _newPasswordRepeat; }
            set
            {
                _newPasswordRepeat = value;
                OnPropertyChanged("NewPasswordRepeat");
            }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }

        public bool ValidCredentials
        {
            get { return _validCredentials; }
            set
            {
                _validCredentials = value;
                OnPropertyChanged("ValidCredentials");
            }
        }
    }
}
