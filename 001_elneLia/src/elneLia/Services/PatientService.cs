/*
 * Fetches patients through the core API and wraps them in view models, first normalizing list
 * arguments: blank search text becomes null, sort direction defaults to ascending, page size to
 * 25, and the caller's zero-based page is shifted to one-based.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Resources;
using elneLia.Services.Core;
using elneLia.Views.Patients.Overview;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services
{
    public class PatientService : PatientServiceCore
    {
        public async Task<IList<PatientViewModel>> GetPatientListAsync(GetListArgs args)
        {
            args.PatientSearchQuery = string.IsNullOrWhiteSpace(args.PatientSearchQuery)
                ? null
                : args.PatientSearchQuery;

            args.PatientSortDirection ??= SortDirection.Ascending;
            args.CurrentPage = args.CurrentPage.GetValueOrDefault() + 1;
            args.ItemsPerPage ??= 25;
            args.UnknownErrorMessage = AppResources.Api_Error_GetPatients_UnknownError;

            var response = await this.GetListCoreAsync(args);

            return response.Items.Select(x => new PatientViewModel(x)).ToList();
        }

        public async Task<PatientViewModel> GetPatientAsync(GetArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_GetPatient_UnknownError;

            // The id is captured before the call so the view model receives the id that was
            // requested, alongside the response.
            var requestedId = args.Id;
            var response = await this.GetCoreAsync(args);

            return new PatientViewModel(requestedId, response);
        }
    }
}
