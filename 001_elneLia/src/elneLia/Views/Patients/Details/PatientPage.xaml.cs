/*
 * Shows one patient's details: the constructor creates the view model and registers a callback,
 * and the first appearance starts loading the patient by id. When loading finishes, the callback
 * builds the property displays into the scroll view. Disappearing cancels the view model's work
 * and, if nothing was shown yet, clears the load flag so the next appearance tries again.
 */
using elneLia.Components;
using elneLia.Resources;
using elneLia.Utils;
using elneLia.Views.Core;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Patients.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientPage : AppContentPage
    {
        private readonly int _patientId;
        private readonly PatientPageViewModel _vm;
        /// <summary>
        /// True once a load has started, not when it has finished.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// Set only after the properties are built; it decides whether OnDisappearing resets
        /// _isLoaded.
        /// </summary>
        private bool _isPatientShown;

        public PatientPage(int patientId)
        {
            _patientId = patientId;
            HasExtraBottomPadding = true;
            BindingContext = _vm = new PatientPageViewModel();
            // Registered before any load can start, so the completion callback is in place.
            _vm.Loaded = OnPatientLoaded;
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (!_isLoaded)
            {
                _isLoaded = true;
                // The flag is set before the await, so a second OnAppearing during loading (e.g.
                // returning from another page) never starts a duplicate load; a load cancelled by
                // leaving is retried on the next appearance.
                await _vm.LoadPatient(_patientId);
            }
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();
            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.CancelOperations();
            // A load that never produced displays is reset here so OnAppearing reloads.
            if (!_isPatientShown)
                _isLoaded = false;
        }

        private void OnPatientLoaded()
        {
            var propertiesContainer = new StackLayout()
            {
                AutomationId = "PatientPage_PropertiesContainer",
            };

            // The displays are built into a new container, which then replaces the scroll view's
            // whole content.
            new PropertyDisplayUIGenerator().AddPropertyDisplays(_vm.UI, propertiesContainer.Children);
            propertiesScrollView.Content = propertiesContainer;
            _isPatientShown = true;
        }
    }
}
