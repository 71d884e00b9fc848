/*
 * Loads one laboratory request through LaboratoryRequestService and flattens it into the UI item
 * list that RequestPage renders. LoadRequestAsync cancels earlier work, then runs the fetch
 * through PerformLoadingOperation with the loading text, inside an operation-manager call whose
 * cancellation token is passed to the service. BuildUI sets the title and appends a property
 * division for each single value that is not empty. It then appends lists for materials, tests,
 * normal ranges and methods, adding each list only when its collection has entries. Join cleans
 * and joins text pieces and returns null rather than an empty string, so callers can chain it or
 * fall back with ??.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components;
using elneLia.Extensions;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.UIItems;
using elneLia.Views.Results.Components;

namespace elneLia.Views.Laboratories
{
    [SuppressMessage("ReSharper", "ArrangeObjectCreationWhenTypeEvident")]
    public class RequestPageViewModel : BaseViewModel
    {
        private readonly LaboratoryRequestService _requestService = new();
        private readonly CancelableConcurrentOperationManager _operationManager = new();

        public UIItemListViewModel UI { get; } = new();

        /// <summary>
        /// Cancels both the base class's operations and the operations run through
        /// _operationManager.
        /// </summary>
        public override void CancelOperations()
        {
            base.CancelOperations();
            _operationManager.Cancel();
        }

        public async Task LoadRequestAsync(int requestId)
        {
            // Cancelling first keeps an earlier load from this view model from continuing next to
            // the new one.
            CancelOperations();

            await PerformLoadingOperation(AppResources.Request_Loading, async () =>
            {
                await _operationManager.Perform(async op =>
                {
                    // op.CancellationToken is passed into the service call, so CancelOperations
                    // can abort the request.
                    var request = await _requestService.GetRequestAsync(new RequestServiceCore.GetArgs(requestId, op.CancellationToken));
                    BuildUI(request);
                });
            });
        }

        private void BuildUI(RequestGetResponse request)
        {
            // The order of these calls is the order in which the sections appear on the page.
            Title = request.Name;

            AddProperty(AppResources.Result_InitialDays, request.InitialDays);
            AddServiceLocation(request);
            AddProperty(AppResources.Result_ClinicalIndication, request.ClinicalIndication);
            AddProperty(AppResources.Result_Preanalytics, request.Preanalytics);
            AddProperty(AppResources.Result_AcceptanceNote, request.TakingHint);
            AddProperty(AppResources.Result_Evaluation, request.Assessment);
            AddHyperlinkProperty(AppResources.Result_Url, request.AdditionalInformationUrl);
            AddMaterials(request);
            AddTests(request);
            AddNormalReferenceRanges(request);
            AddMethods(request);
        }

        private void AddServiceLocation(RequestGetResponse request)
        {
            var sl = request.ServiceLocation;

            if (sl == null)
                return;

            var name = sl.Name?.CollapseWhiteSpace() ?? "";
            // For example, Street "S", Zip "Z" and City "C" give "S, Z C". A missing zip and city
            // gives just "S".
            var address = Join(", ", sl.Street, Join(" ", sl.Zip, sl.City));

            // For a name "N" this gives "N (S, Z C)". An empty name uses the address alone, and if
            // both are empty AddProperty receives "" and skips it.
            if (!string.IsNullOrEmpty(address))
                name = !string.IsNullOrEmpty(name) ? name + " (" + address + ")" : address;

            AddProperty(AppResources.Result_PlaceOfSupply, name);
        }

        private void AddTests(RequestGetResponse request)
        {
            if (request.Tests.Count > 0)
            {
                var list = AddList(AppResources.LabTests);

                foreach (var test in request.Tests)
                {
                    var tail = Join(", ", test.Ident, test.LaboratorySection);

                    list.Div()
                        .TextLine(test.Name)
                        .TextLine(tail, StyleUtils.LightSmallTextStyle);
                }
            }
        }

        private void AddMaterials(RequestGetResponse request)
        {
            if (request.Materials.Count > 0)
            {
                var list = AddList(AppResources.Materials);
                foreach (var material in request.Materials)
                {
                    // The quantity is formatted with the invariant culture, so its decimal
                    // separator does not depend on the device locale.
                    var unit = Join(", ", material.Transport, material.Unit, material.RequiredQuantity?.ToString(CultureInfo.InvariantCulture), material.SubjectArea.ToDisplay());

                    list.Div()
                        .TextLine(material.Name)
                        .TextLine(unit, StyleUtils.LightSmallTextStyle);
                }
            }
        }

        private void AddMethods(RequestGetResponse request)
        {
            if (request.Methods.Count > 0)
            {
                var list = AddList(AppResources.Methods);

                foreach (var method in request.Methods)
                {
                    // Methods with a blank name are skipped, but the list header has already been
                    // added even if every name is blank.
                    if (!string.IsNullOrWhiteSpace(method.Name))
                    {
                        list.Div()
                            .TextLine(method.Name)
                            .TextLine(method.Description.CollapseWhiteSpace(), StyleUtils.LightSmallTextStyle);
                    }
                }
            }
        }

        private void AddNormalReferenceRanges(RequestGetResponse request)
        {
            if (request.NormalRanges.Count == 0)
                return;

            var list = AddList(AppResources.NormalReferenceRanges);

            foreach (var range in request.NormalRanges)
            {
                var gender = range.GenderIndependent ? AppResources.Independent : range.Gender.ToDisplayText();
                // For a minimum of 18 and a maximum of 65 this gives "18 <unit> - 65 <unit>", with
                // one bound only that bound. With neither bound Join returns null and the text
                // falls back to Independent.
                var age = Join(" - ", GetAgeDisplay(range.AgeMinValue, range.AgeMinType), GetAgeDisplay(range.AgeMaxValue, range.AgeMaxType)) ?? AppResources.Independent;
                var normalText = TestResultValueViewModel.BuildReferenceRangeWithUnitDisplay(range.NormalText, range.MinValue, range.MaxValue, range.Unit) ?? "";

                // Each range becomes a single line in the form "gender (age): normal text".
                list.Div().TextLine(gender + " (" + age + "): " + normalText);
            }
        }

        /// <summary>
        /// A missing age returns null, so Join drops that bound instead of printing an empty part.
        /// </summary>
        private static string? GetAgeDisplay(int? age, AgeType unit)
        {
            if (!age.HasValue)
                return null;

            return string.Format("{0} {1}", age, unit.ToDisplayText());
        }

        private UIList AddList(string title)
        {
            return UI.List(FontIcon.FileMedicalAlt, title);
        }

        /// <summary>
        /// Null values and blank strings are skipped. Any other value is shown through ToString
        /// with its whitespace collapsed.
        /// </summary>
        private void AddProperty(string header, object? value)
        {
            if (value == null ||
                (value is string s && string.IsNullOrWhiteSpace(s)))
                return;

            UI.Div()
                .PropertyLabel(header)
                .TextLine(value.ToString()!.CollapseWhiteSpace());
        }

        /// <summary>
        /// The URL is trimmed and placed on a new line below its header.
        /// </summary>
        private void AddHyperlinkProperty(string header, string? value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                UI.Div()
                    .PropertyLabel(header)
                    .NewLine()
                    .Hyperlink(HyperlinkType.Url, value.Trim());
            }
        }

        /// <summary>
        /// Collapses the whitespace of each part, drops null or empty parts, and joins the rest.
        /// For example, ", " with "a", null, "b" gives "a, b", and if no parts remain the result is
        /// null.
        /// </summary>
        private static string? Join(string separator, params string?[] parts)
        {
            var joined = string.Join(separator, parts.Select(x => x?.CollapseWhiteSpace()).Where(x => !string.IsNullOrEmpty(x)));

            if (!string.IsNullOrEmpty(joined))
                return joined;

            return null;
        }
    }
}
