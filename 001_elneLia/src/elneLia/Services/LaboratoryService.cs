/*
 * Wraps the core laboratory API calls: most methods set a localized fallback error message on
 * their argument object, call the matching core method, and return the response or map it into
 * view models. Arguments are changed in place, so a reused args object keeps the adjusted values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Resources;
using elneLia.Services.Core;
using elneLia.Views.Laboratories;
using elneLia.Views.Laboratories.Overview;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services
{
    public class LaboratoryService : LaboratoryServiceCore
    {
        /// <summary>
        /// Two items per page are enough to tell whether exactly one laboratory exists without
        /// loading the full list; with zero or two items IsSingle stays false and LaboratoryId
        /// stays 0.
        /// </summary>
        public async Task<SingleLaboratoryInfo> GetSingleLaboratoryInfo()
        {
            var response = await this.GetListCoreAsync(new GetListArgs
            {
                CurrentPage = 1,
                ItemsPerPage = 2
            });

            var laboratories = response.Items;

            var result = new SingleLaboratoryInfo();

            if (laboratories.Count == 1)
            {
                result.IsSingle = true;
                result.LaboratoryId = laboratories[0].Id;
            }

            return result;
        }

        public async Task<IList<LaboratoryListEntryViewModel>> GetLaboratoryListAsync(GetListArgs args)
        {
            // Defaults to sorting by name ascending with 25 items per page.
            args.SortColumn ??= LaboratorySortColumn.Name;
            args.SortDirection ??= SortDirection.Ascending;
            // The caller's page is zero-based and the API's is one-based: null or 0 becomes 1, and
            // 2 becomes 3.
            args.CurrentPage = args.CurrentPage.GetValueOrDefault() + 1;
            args.ItemsPerPage ??= 25;
            args.UnknownErrorMessage = AppResources.Api_Error_Laboratorys_Get_UnknownError;

            var response = await this.GetListCoreAsync(args);

            return response.Items.Select(x => new LaboratoryListEntryViewModel(x)).ToList();
        }

        public async Task<LaboratoryGetResponse> GetLaboratoryAsync(GetArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_Laboratory_Get_UnknownError;

            return await this.GetCoreAsync(args);
        }

        public async Task SendMessage(SendMessageArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_Laboratory_Send_Message_UnknownError;
            await this.SendMessageCoreAsync(args);
        }

        public async Task<LaboratoryGetMessageListResponse> GetMessages(GetMessageArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_Laboratory_Get_Message_UnknownError;
            return await this.GetMessageCoreAsync(args);
        }

        public async Task<IList<LaboratoryMessageListEntryViewModel>> GetMessageList(GetMessageListArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_Laboratory_Get_Message_UnknownError;

            var responses = await this.GetMessageListCoreAsync(args);

            // Messages are sorted newest first by date after mapping, whatever order the API
            // returned them in.
            var messages = responses.Entries.Select(x => new LaboratoryMessageListEntryViewModel(x))
                .OrderByDescending(x => x.Date).ToList();
            return messages;
        }
    }
}
