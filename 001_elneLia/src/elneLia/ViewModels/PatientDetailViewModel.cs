/*
 * Loads one patient by id from PatientService and derives a visibility flag for each section of
 * the detail page from which fields are filled. LoadDetailView follows the shared loader pattern:
 * it cancels an earlier call that is still running, awaits the request with its own token, and
 * drops the result once that token is cancelled. After a successful load it sets Patient and then
 * the flags. In every case it leaves the busy state and sets Title from whatever Patient holds.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Models;
using elneLia.Helpers;

namespace elneLia.ViewModels
{
    public class PatientDetailViewModel : BaseViewModel
    {
        private PatientService _service = new PatientService();

        /// <summary>
        /// The setter raises the change under a literal name, as every property below does, so
        /// renaming a property needs its string changed too.
        /// </summary>
        public Patient Patient
        {
            get { return _patient; }
            set
            {
                _patient = value;
                OnPropertyChanged("Patient");
            }
        }
        /// <summary>
        /// A private auto-property serves as the backing store for Patient.
        /// </summary>
        private Patient _patient { get; set; }

        /// <summary>
        /// The task and token source of the latest call, shared across calls so that a newer call
        /// can cancel an older one that is still running.
        /// </summary>
        private Task<Patient> _currentServicesTask;
        private CancellationTokenSource _currentCancellationTokenSource;

        private bool _isInsurantIdentVisible;
        public bool IsInsurantIdentVisible
        {
            get { return _isInsurantIdentVisible; }
            set
            {
                _isInsurantIdentVisible = value;
                OnPropertyChanged("IsInsurantIdentVisible");
            }
        }

        private bool _isTitleVisible;
        public bool IsTitleVisible
        {
            get { return _isTitleVisible; }
            set
            {
                _isTitleVisible = value;
                OnPropertyChanged("IsTitleVisible");
            }
        }

        private bool _isFirstNameVisible;
        public bool IsFirstNameVisible
        {
            get { return _isFirstNameVisible; }
            set
            {
                _isFirstNameVisible = value;
                OnPropertyChanged("IsFirstNameVisible");
            }
        }

        private bool _isLastNameVisible;
        public bool IsLastNameVisible
        {
            get { return _isLastNameVisible; }
            set
            {
                _isLastNameVisible = value;
                OnPropertyChanged("IsLastNameVisible");
            }
        }

        private bool _isGenderVisible;
        public bool IsGenderVisible
        {
            get { return _isGenderVisible; }
            set
            {
                _isGenderVisible = value;
                OnPropertyChanged("IsGenderVisible");
            }
        }

        private bool _isBirtdateVisible;
        public bool IsBirtdateVisible
        {
            get { return _isBirtdateVisible; }
            set
            {
                _isBirtdateVisible = value;
                OnPropertyChanged("IsBirtdateVisible");
            }
        }

        private bool _isCityVisible;
        public bool IsCityVisible
        {
            get { return _isCityVisible; }
            set
            {
                _isCityVisible = value;
                OnPropertyChanged("IsCityVisible");
            }
        }

        private bool _isStreetVisible;
        public bool IsStreetVisible
        {
            get { return _isStreetVisible; }
            set
            {
                _isStreetVisible = value;
                OnPropertyChanged("IsStreetVisible");
            }
        }

        private bool _isPostboxVisible;
        public bool IsPostboxVisible
        {
            get { return _isPostboxVisible; }
            set
            {
                _isPostboxVisible = value;
                OnPropertyChanged("IsPostboxVisible");
            }
        }

        private bool _isPostboxNumberVisible;
        public bool IsPostboxNumberVisible
        {
            get { return _isPostboxNumberVisible; }
            set
            {
                _isPostboxNumberVisible = value;
                OnPropertyChanged("IsPostboxNumberVisible");
            }
        }

        private bool _isPostboxZipCityVisible;
        public bool IsPostboxZipCityVisible
        {
            get { return _isPostboxZipCityVisible; }
            set
            {
                _isPostboxZipCityVisible = value;
                OnPropertyChanged("IsPostboxZipCityVisible");
            }
        }

        private bool _isPostboxCountryCodeVisible;
        public bool IsPostboxCountryCodeCVisible
        {
            get { return _isPostboxCountryCodeVisible; }
            set
            {
                _isPostboxCountryCodeVisible = value;
                OnPropertyChanged("IsPostboxCountryCodeCVisible");
            }
        }

        private bool _isAdditionalInfosVisible;
        public bool IsAdditionalInfosVisible
        {
            get { return _isAdditionalInfosVisible; }
            set
            {
                _isAdditionalInfosVisible = value;
                OnPropertyChanged("IsAdditionalInfosVisible");
            }
        }

        public async Task LoadDetailView(int id)
        {
            // Created before the check below, so the older source is still in the field when it is
            // cancelled.
            CancellationTokenSource cancellationToken = new CancellationTokenSource();

            if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            EnterBusyState();

            try
            {
                _currentCancellationTokenSource = cancellationToken;
                _currentServicesTask = _service.GetPatientAsync(id, cancellationToken.Token);

                Patient patient = await _currentServicesTask;

                // A later call cancelled this one; Patient and the flags are left for that call to
                // set.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Patient is set before the flags, so for a moment the view sees the new data
                // while the flags still hold the previous patient's values.
                Patient = patient;

                // Each flag is true exactly when its field is neither null nor empty; a field of
                // only whitespace still counts as filled.
                IsInsurantIdentVisible = string.IsNullOrEmpty(Patient.InsurantIdent) ? false : true;

                IsTitleVisible = string.IsNullOrEmpty(Patient.Title) ? false : true;
                IsFirstNameVisible = string.IsNullOrEmpty(Patient.Firstname) ? false : true;
                IsLastNameVisible = string.IsNullOrEmpty(Patient.Lastname) ? false : true;
                IsGenderVisible = string.IsNullOrEmpty(Patient.StrGender) ? false : true;
                // Birthdate visibility follows the formatted GetAgeInfo text.
                IsBirtdateVisible = string.IsNullOrEmpty(Patient.GetAgeInfo) ? false : true;

                // A line shows when either part is filled. Example: Zip set and City empty gives
                // IsCityVisible true, and both empty gives false. If Address is null, the
                // exception goes to the catch below.
                IsCityVisible = string.IsNullOrEmpty(Patient.Address.City) && string.IsNullOrEmpty(Patient.Address.Zip) ? false : true;
                IsStreetVisible = string.IsNullOrEmpty(Patient.Address.Street) && string.IsNullOrEmpty(Patient.Address.HouseNumber) ? false : true;

                // The postbox shows when any of its four fields is filled; if PostBox is null, the
                // exception goes to the catch below, as with Address.
                IsPostboxVisible = string.IsNullOrEmpty(Patient.PostBox.Number) && string.IsNullOrEmpty(Patient.PostBox.Zip) && string.IsNullOrEmpty(Patient.PostBox.City) && string.IsNullOrEmpty(Patient.PostBox.CountryCode) ? false : true;
                // The three detail flags are updated only when the postbox shows; otherwise they
                // keep the values from an earlier patient.
                if (IsPostboxVisible)
                {
                    IsPostboxNumberVisible = string.IsNullOrEmpty(Patient.PostBox.Number) ? false : true;
                    // Uses the combined GetPostboxZipCity text rather than Zip and City
                    // separately.
                    IsPostboxZipCityVisible = string.IsNullOrEmpty(Patient.GetPostboxZipCity) ? false : true;
                    IsPostboxCountryCodeCVisible = string.IsNullOrEmpty(Patient.PostBox.CountryCode) ? false : true;
                }

                // Only a value of exactly true shows the additional infos; any other value hides
                // them.
                IsAdditionalInfosVisible = Patient.IsHzvPatient == true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Shows the inner exception's message when there is one, otherwise the exception's
                // own message.
                await PopupUtils.ShowError(ex.InnerException?.Message ?? ex.Message);
            }
            finally
            {
                LeaveBusyState();

                // This also runs after errors and after cancelled calls, so Title shows the
                // previously loaded patient's name, or null if none was loaded.
                Title = Patient?.GetFullname;
            }
        }
    }
}
