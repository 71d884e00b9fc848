/*
 * Shows one laboratory specification, picked by a request id, and its sections. The constructor
 * stores the id and creates the view model as binding context. Each time the page appears,
 * OnAppearing awaits the load, raises the property-change that OnPropertyChanged uses to give the
 * result to the four grids, and then calls CheckVisibility to reveal only the sections that have
 * data. Tapping the URL opens it in the system launcher, or shows an error popup if that fails.
 */
using System;
using System.Globalization;
using System.Linq;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.ViewModels.Laboratory;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Views.LaboratoryPages.LaboratorySpecifications
{
    public partial class LaboratorySpecificationDetail : ContentPage
    {
        /// <summary>
        /// Id passed to the view model's load on every appearance, so returning to the page reloads
        /// the same specification.
        /// </summary>
        private readonly int _requestId;
        /// <summary>
        /// Kept as a field as well as BindingContext, so the code-behind can reach the loaded
        /// specification without casting.
        /// </summary>
        private readonly LaboratorySpecificationDetailViewModel _vm;

        public LaboratorySpecificationDetail(int requestId)
        {
            InitializeComponent();
            BindingContext = _vm = new LaboratorySpecificationDetailViewModel();
            _requestId = requestId;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Fires for properties of the page itself and is raised by OnAppearing after a load;
            // only this name pushes the specification into the grids.
            if (propertyName != nameof(_vm.LaboratorySpecification))
            {
                return;
            }

            // All four grids get the same specification object, including null if the load
            // produced none.
            dg_Investigation.Specification = _vm.LaboratorySpecification;
            dg_Material.Specification = _vm.LaboratorySpecification;
            dg_Method.Specification = _vm.LaboratorySpecification;
            dg_Reference.Specification = _vm.LaboratorySpecification;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The load must finish before the change is raised and visibility is checked, or the
            // grids and checks would see the old value.
            await _vm.LoadLaboratorySpecification(_requestId);
            // nameof yields just "LaboratorySpecification", which is the exact name the override
            // tests for.
            OnPropertyChanged(nameof(_vm.LaboratorySpecification));

            CheckVisibility();
        }

        private void CheckVisibility()
        {
            // Without a specification, every optional section keeps its visibility from the XAML.
            if (_vm.LaboratorySpecification is null)
            {
                return;
            }

            // Each grid or frame is shown together with its matching bv_ element. Sections are
            // only switched on here, never off again.
            if (_vm.LaboratorySpecification.Materials.Count != 0 &&
                _vm.LaboratorySpecification.Materials.Any())
            {
                dg_Material.IsVisible = true;
                bv_Material.IsVisible = true;
            }

            if (_vm.LaboratorySpecification.Methods.Count != 0 &&
                _vm.LaboratorySpecification.Methods.Any())
            {
                dg_Method.IsVisible = true;
                bv_Method.IsVisible = true;
            }

            if (!string.IsNullOrEmpty(_vm.LaboratorySpecification.TakingHint))
            {
                fr_AcceptenceNote.IsVisible = true;
                bv_AcceptenceNote.IsVisible = true;
            }

            // The place of supply is shown only when all four of zip, name, street and city are
            // non-empty. If any one is missing, the whole block stays hidden.
            if (!string.IsNullOrEmpty(_vm.LaboratorySpecification.ServiceLocation.Zip) &&
                !string.IsNullOrEmpty(_vm.LaboratorySpecification.ServiceLocation.Name) &&
                !string.IsNullOrEmpty(_vm.LaboratorySpecification.ServiceLocation.Street) &&
                !string.IsNullOrEmpty(_vm.LaboratorySpecification.ServiceLocation.City))
            {
                fr_PlaceOfSupply.IsVisible = true;
                bv_PlaceOfSupply.IsVisible = true;
            }

            if (!string.IsNullOrEmpty(_vm.LaboratorySpecification.Preanalytics))
            {
                fr_Preanalytics.IsVisible = true;
                bv_Preanalytics.IsVisible = true;
            }

            if (!string.IsNullOrEmpty(_vm.LaboratorySpecification.ClinicalIndication))
            {
                fr_ClinicalIndication.IsVisible = true;
                bv_ClinicalIndication.IsVisible = true;
            }

            // A value of 0 still counts and shows the section; only null hides it.
            if (_vm.LaboratorySpecification.InitialDays.HasValue)
            {
                fr_ApproachDay.IsVisible = true;
                bv_ApproachDay.IsVisible = true;
            }

            if (_vm.LaboratorySpecification.NormalRanges.Count != 0 &&
                _vm.LaboratorySpecification.NormalRanges.Any())
            {
                dg_Reference.IsVisible = true;
                bv_Reference.IsVisible = true;
            }

            if (!string.IsNullOrEmpty(_vm.LaboratorySpecification.Assessment))
            {
                fr_Evaluation.IsVisible = true;
                bv_Evaluation.IsVisible = true;
            }

            if (_vm.LaboratorySpecification.Tests.Count != 0 &&
                _vm.LaboratorySpecification.Tests.Any())
            {
                dg_Investigation.IsVisible = true;
                bv_Investigation.IsVisible = true;
            }

            if (!string.IsNullOrEmpty(_vm.LaboratorySpecification.AdditionalInformationUrl))
            {
                fr_Url.IsVisible = true;
                bv_Url.IsVisible = true;
            }
        }

        private async void UrlTapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            try
            {
                // The match ignores case, so "https" and "HTTP" prefixes pass unchanged. The
                // prefixed value is written back to the specification, so a later tap does not add
                // it twice.
                if (!_vm.LaboratorySpecification.AdditionalInformationUrl.StartsWith("http", true,
                    CultureInfo.InvariantCulture))
                {
                    _vm.LaboratorySpecification.AdditionalInformationUrl =
                        "http://" + _vm.LaboratorySpecification.AdditionalInformationUrl;
                }

                await Launcher.OpenAsync(new Uri(_vm.LaboratorySpecification.AdditionalInformationUrl));
            }
            catch (Exception)
            {
                // Any exception leads here, including a string that new Uri cannot parse or a
                // failure from the launcher.
                await PopupUtils.ShowError(AppResources.uri_open_FAILED);
            }
        }
    }
}
