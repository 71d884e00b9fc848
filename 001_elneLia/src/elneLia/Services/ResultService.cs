/*
 * Wraps the core result API: most methods set a localized fallback error message on their argument
 * object, and some also fill defaults or reshape the response before returning it. Argument
 * objects are modified in place. GetAsync builds the detail view model from the raw result and
 * copies laboratory, sender and display date fields from the response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services.Core;
using elneLia.Views.Results.Components;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services
{
    public sealed class ResultService : ResultServiceCore
    {
        public async Task<IList<GetResultsResultInfo>> GetListAsync(GetListArgs args)
        {
            // Unset options default to no category filter, the first page, 25 items, newest report
            // date first and non-archived results. Unlike the other services the page is not
            // shifted here, so 0 is passed to the API as is.
            args.ResultCategory ??= ResultCategoryFilter.None;
            args.CurrentPage ??= 0;
            args.ItemsPerPage ??= 25;
            args.SortColumn ??= ResultSortColumn.ReportDate;
            args.SortDirection ??= SortDirection.Descending;
            args.Area ??= ResultArea.NotArchived;
            // Blank queries and empty type lists are sent as null rather than as empty values.
            args.Query = string.IsNullOrWhiteSpace(args.Query) ? null : args.Query;
            args.ResultTypes = args.ResultTypes?.Count > 0 ? args.ResultTypes : null;
            args.UnknownErrorMessage = AppResources.Result_Get_Error_Unknown;

            // ConfigureAwait(false) lets the continuation run off the calling context, so only the
            // returned list, not UI state, is touched after the await.
            var response = await this.GetListCoreAsync(args).ConfigureAwait(false);

            return response.Results;
        }

        public async Task<GetResultUserFiltersResponse> GetSavedFilterList()
        {
            return await this.UserFiltersCoreAsync(new UserFiltersArgs());
        }

        /// <summary>
        /// Returns the core task directly without awaiting it, so errors surface when the caller
        /// awaits the task.
        /// </summary>
        public Task<GetResultCounterResponse> GetCounterAsync(GetCounterArgs args)
        {
            args.UnknownErrorMessage = AppResources.Result_Get_Error_Unknown;

            return this.GetCounterCoreAsync(args);
        }

        public async Task<ResultViewModel> GetAsync(GetArgs args)
        {
            args.UnknownErrorMessage = AppResources.Result_Get_Error_Unknown;

            var response = await this.GetCoreAsync(args);

            // MapToModel builds the view model from the result; the properties set afterwards come
            // from the surrounding response.
            var result = this.MapToModel<ResultViewModel>(response.Result);
            result.LaboratoryName = response.LaboratoryName;
            result.LaboratoryId = response.LaboratoryId;
            result.SenderId = response.Sender.Id;
            result.LaboratoryInquiryTopics = response.LaboratoryInquiryTopics;
            result.ReportDateDisplay = DateUtils.ToDisplayDateWithTime(response.Result.ReportDate, true);
            // Requires a lab date: if LabDate is null, reading Value throws
            // InvalidOperationException.
            result.LabDateDisplay = DateUtils.ToDisplayDateWithTime(response.Result.LabDate!.Value, true);

            // Read and favorite flags are set to false after mapping, whatever the mapped result
            // carried.
            result.IsRead = false;
            result.IsFavorite = false;

            return result;
        }

        public Task MarkAsReadAsync(MarkAsReadArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_MarkAsRead_UnknownError;

            return this.MarkAsReadCoreAsync(args);
        }
        
        public Task MarkAsUnReadAsync(MarkAsUnreadArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_MarkAsUnRead_UnknownError;

            return this.MarkAsUnreadCoreAsync(args);
        }

        public Task AddToFavoritesAsync(MarkAsFavoriteArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_MarkAsFav_UnknownError;

            return this.MarkAsFavoriteCoreAsync(args);
        }

        public Task RemoveFromFavoritesAsync(MarkAsNotFavoriteArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_MarkAsUnFav_UnknownError;

            return this.MarkAsNotFavoriteCoreAsync(args);
        }

        public Task ArchiveAsync(MarkAsArchivedArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_Archive_UnknownError;

            return this.MarkAsArchivedCoreAsync(args);
        }

        public Task RemoveFromArchiveAsync(MarkAsNotArchivedArgs args)
        {
            args.UnknownErrorMessage = "Unbekannter Fehler beim Dearchivieren.";

            return this.MarkAsNotArchivedCoreAsync(args);
        }

        public Task<GetCumulativeResultsResponse> GetCumulativeResultsAsync(GetCumulativeResultsArgs args)
        {
            args.UnknownErrorMessage = AppResources.Result_Get_Error_Unknown;

            return this.GetCumulativeResultsCoreAsync(args);
        }

        public async Task<IReadOnlyList<GetCumulativeValuesResultData>> GetTestResultCourseAsync(GetCumulativeValuesArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_GetParameterCourse_UnknownError;

            var response = await this.GetCumulativeValuesCoreAsync(args);

            // Copies the entries into a list so the caller gets an IReadOnlyList.
            return response.Entries.ToList();
        }

        public Task<ResultGetDocument> GetDocumentAsync(GetDocumentArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_Documents_UnknownError;
                      
            return this.GetDocumentCoreAsync(args);
        }
    }
}
