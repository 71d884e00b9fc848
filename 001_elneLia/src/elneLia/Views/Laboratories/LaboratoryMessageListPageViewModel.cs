/*
 * View model for one laboratory's message list: it fetches the messages through LaboratoryService
 * into a paged list view model, shows skeleton rows while the fetch runs, and pushes pages onto
 * the injected navigation. LoadMessages cancels any earlier fetch on the shared operation manager
 * before starting its own. SetLaboratoryResultContext stores a result id and sender id that
 * NewMessage later hands to the new message page, so it must run before NewMessage for a new
 * message to carry that context. OpenMessage ignores null and skeleton entries.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using Microsoft.Rest;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryMessageListPageViewModel : BaseViewModel
    {
        readonly LaboratoryService _laboratoryService = new LaboratoryService();
        readonly int _laboratoryId;
        readonly LaboratoryGetResponse _laboratory;
        /// <summary>
        /// Shared by every LoadMessages call; cancelling it first ends the token handed to any
        /// earlier fetch that is still running.
        /// </summary>
        readonly CancelableConcurrentOperationManager _loadOperation = new CancelableConcurrentOperationManager();
        INavigation _navigation;

        public ListViewModel<LaboratoryMessageListEntryViewModel> Messages { get; set; } = new ListViewModel<LaboratoryMessageListEntryViewModel>();
        /// <summary>
        /// Both stay null until SetLaboratoryResultContext runs, and NewMessage then passes null
        /// ids, which gives a message with no result attached.
        /// </summary>
        int? _contextResultId = null;
        int? _contextLabSenderId = null;

        public LaboratoryMessageListPageViewModel(LaboratoryGetResponse laboratory, int laboratoryId, INavigation navigation)
        {
            _laboratoryId = laboratoryId;
            _laboratory = laboratory;
            _navigation = navigation;
            // Replaces the list from the property initializer. The service call takes no paging
            // arguments and its whole result goes in through SetFirstPage, so PageSize is set near
            // int.MaxValue.
            Messages = new ListViewModel<LaboratoryMessageListEntryViewModel>()
            {
                PageSize = int.MaxValue - 2,
                SkeletonCount = 25,
                SkeletonFactory = idx => LaboratoryMessageListEntryViewModel.CreateAsSkeleton("skeleton skeleton extra long"),
            };
            // The command itself allows overlapping runs, so repeated taps are held back only by
            // canExecute, which is false while busy or while the list still shows skeletons.
            OpenMessageCommand = new AsyncCommand<LaboratoryMessageListEntryViewModel>(OpenMessage,
                                                allowsMultipleExecutions: true,
                                                canExecute: (_) => CanOpenMessage());
            NewMessageCommand = new AsyncCommand(NewMessage,
                                                allowsMultipleExecutions: true);
        }

        public async Task LoadMessages()
        {
            _loadOperation.Cancel();
            await PerformListLoading(Messages, true, async () =>
            {
                // The fetch receives the operation's cancellation token, and the second callback
                // puts the fetched entries in as the list's first page.
                await _loadOperation.PerformWithData<System.Collections.Generic.IList<LaboratoryMessageListEntryViewModel>>(
                async (op) => await _laboratoryService.GetMessageList(new LaboratoryServiceCore.GetMessageListArgs(_laboratoryId, op.CancellationToken)),
                (op) => Messages.SetFirstPage(op.Data));
            });
        }

        public ICommand NewMessageCommand { get; }
        public AsyncCommand<LaboratoryMessageListEntryViewModel> OpenMessageCommand { get; }

        public async Task NewMessage()
        {
            var nextPage = new LaboratoryMessagePage(_laboratory, resultId : _contextResultId, labSenderId : _contextLabSenderId );
            await _navigation.PushAsync(nextPage);
        }

        public async Task OpenMessage(LaboratoryMessageListEntryViewModel messageEntry)
        {
            // Skeleton rows are placeholders with no message behind them, so opening one would
            // show an empty detail page.
            if (messageEntry == null || messageEntry.IsSkeleton)
                return;

            await PerformNavigation(async () =>
            {
                var detailPage = new LaboratoryMessageDetailPage(messageEntry);
                detailPage.Title = AppResources.Message;

                await _navigation.PushAsync(detailPage);
            });
        }

        bool CanOpenMessage()
        {
            return !IsBusy && !Messages.IsSkeleton;
        }

        public Func<LaboratoryMessageListEntryViewModel, Task> GoToMessageRequested { get; set; }
        /// <summary>
        /// Forwards the entry to whichever handler is set in GoToMessageRequested, wrapped in
        /// PerformNavigation. It does nothing when no handler is set.
        /// </summary>
        public Task GoToMessageRequest(LaboratoryMessageListEntryViewModel request)
        {
            return PerformNavigation(async () =>
            {
                if (GoToMessageRequested != null)
                    await GoToMessageRequested(request);
            });
        }

        /// <summary>Setzt den Kontext fuer neue Nachrichten an das Labor. Die Angaben werden beim Erstellen einer neuen Nachricht
        /// mitgegeben, um die Nachricht ggf. einem Laborergebnis zuzuordnen.</summary>
        /// <param name="resultId">ID des Ergebnisses</param>
        /// <param name="labSenderId">ID des Absenders fuer die Kommunikation mit dem Labor</param>
        public void SetLaboratoryResultContext(int resultId, int labSenderId)
        {
            // Both values stay set for every later NewMessage call, and nothing in this class
            // clears them.
            _contextResultId = resultId;
            _contextLabSenderId = labSenderId;
        }
    }
}
