/*
 * Loads one patient by id, turns the patient's data into a list of labeled UI properties, and
 * offers navigation to that patient's results. LoadPatient cancels earlier work and fetches
 * through PatientService under the operation manager's cancellation token. It then sets Patient
 * and Title, fills UI and raises Loaded, in that order. The results command is enabled only when
 * the user holds the results permission and the view model is not busy.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.UIItems;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Views.Patients.Details
{
    public class PatientPageViewModel : BaseViewModel
    {
        #region fields

        private readonly PatientService _patientService = new PatientService();

        private readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();

        private Overview.PatientViewModel _patient;

        #endregion

        #region events

        /// <summary>
        /// Invoked at the end of a successful load, after UI is filled, so subscribers see complete
        /// data; the null check means no subscriber is needed.
        /// </summary>
        internal Action Loaded;
        #endregion

        #region properties

        internal UIList UI { get; } = new UIList();

        public PatientPageViewModel()
        {
            // The permission is read once here; CanGoToResultsOfPatient has no setter, so later
            // permission changes are not picked up.
            CanGoToResultsOfPatient = DependencyService.Get<IUserPermissionService>().IsGranted(UserPermission.ViewResults);
            // The predicate also checks IsBusy, so the command stays disabled during a load,
            // provided UpdateCommands runs whenever busy state changes.
            GoToResultsOfPatientCommand = new Command(async () => await GoToResultsOfPatient(), () => CanGoToResultsOfPatient && !IsBusy);
        }

        public Overview.PatientViewModel Patient
        {
            get => _patient;
            set => SetProperty(ref _patient, value);
        }

        public Command GoToResultsOfPatientCommand { get; }

        public bool CanGoToResultsOfPatient { get; }

        #endregion

        #region methods

        private async Task GoToResultsOfPatient()
        {
            // Checked again because Execute can be called directly without consulting the
            // predicate.
            if (!CanGoToResultsOfPatient)
            {
                return;
            }

            // Stops any load still in progress before leaving, so it does not update this view
            // model afterwards.
            CancelOperations();

            // isNested pushes a results page filtered to this patient, showing all result
            // kinds.
            await PerformNavigation(() => DependencyService.Get<Components.Services.IAppShellService>().RequestPage(
                new Components.Services.ResultListPageRequest(
                    isNested: true,
                    new Views.Results.ResultListPageOptions { ViewKind = Results.Overview.ResultListViewKind.All, Patient = Patient })));
        }

        protected override void UpdateCommands()
        {
            GoToResultsOfPatientCommand.ChangeCanExecute();
        }

        public override void CancelOperations()
        {
            // Base cancellation runs first, then the fetch managed by _operationManager is
            // cancelled.
            base.CancelOperations();

            _operationManager.Cancel();
        }

        public async Task LoadPatient(int id)
        {
            CancelOperations();

            await PerformLoadingOperation(AppResources.LoadingPatient, async () =>
            {
                // The operation manager supplies op.CancellationToken, which is passed to the
                // service request so that CancelOperations can stop it.
                await _operationManager.Perform(async op =>
                {
                    var patient = await _patientService.GetPatientAsync(new PatientServiceCore.GetArgs(id, op.CancellationToken));

                    Patient = patient;
                    Title = Patient.FullName;

                    InitializePatientProperties(Patient);

                    Loaded?.Invoke();
                });
            });
        }

        /// <summary>
        /// Each call appends a property row, so the order of these statements is the order on
        /// screen; the address row gets two lines, street first, then country code, zip code and
        /// city.
        /// </summary>
        private void InitializePatientProperties(Overview.PatientViewModel patient)
        {
            UI
                .Property(FontIcon.VenusMars, AppResources.Patient_Gender)
                    .SetAutomationId("PatientPage_Gender")
                    .Line(patient.Gender.ToDisplayText(), patient.Gender);
            UI
                .Property(FontIcon.BirthdayCake, AppResources.Patient_Birthdate)
                    .SetAutomationId("PatientPage_DateOfBirth")
                    .Line(patient.DisplayDateOfBirthAndAge);
            UI
                .Property(FontIcon.Phone, AppResources.Phone)
                    .SetAutomationId("PatientPage_Phone")
                    .Line(patient.PhoneNumber);
            UI
                .Property(FontIcon.At, AppResources.Email)
                    .SetAutomationId("PatientPage_Email")
                    .Line(patient.Email);
            UI
                .Property(FontIcon.Address, AppResources.Address)
                    .SetAutomationId("PatientPage_Address")
                    .Line(patient.StreetAndNumber)
                    .Line(patient.CountryCodeAndZipCodeAndCity);

            // The postbox row appears only when a number is present and not blank; PostBox itself
            // must be non-null.
            if (!String.IsNullOrWhiteSpace(patient.PostBox.Number))
            {
                UI
                    .Property(FontIcon.MailBulk, AppResources.Postbox)
                        .SetAutomationId("PatientPage_Postbox")
                        .Line(patient.PostBox.Number)
                        .Line(patient.PostboxCountryCodeAndZipCodeAndCity);
            }
            UI
                .Property(FontIcon.HospitalUser, AppResources.Patient_IsHzv)
                    .SetAutomationId("PatientPage_IsHzvPatient")
                    .Line(patient.IsHzvPatient);
            UI
                .Property(FontIcon.IdCard, AppResources.InsurantIdent)
                    .SetAutomationId("PatientPage_InsurantIdent")
                    .Line(patient.InsurantIdent);
        }

        #endregion
    }
}
