/*
 * Drives the detail screen for one lab result. The view model fetches the result through the
 * result service, maps its data into laboratory sections that the page renders, keeps only PDF
 * documents, and decides which sections and actions to show. A context object holds the current
 * result info and says whether stepping to a previous or next result is possible; the standalone
 * context pins a single id and disables stepping. Favorite and archive actions run through the
 * shared operation manager, then copy the new flags back onto the context info and the loaded
 * result. The constructor only wires commands, so LoadResult must be called to fill the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components;
using elneLia.Components.Documents;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Laboratories;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Cumulative;
using elneLia.Views.Results.Details.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using NotificationUtils = elneLia.Utils.NotificationUtils;
using DtoMapper = elneLia.Views.Results.Details.Components.DtoMapper;

namespace elneLia.Views.Results.Details
{
    public partial class ResultPage :
        AppContentPage
    {
    }

    /// <summary>
    /// The view model reads CanGoTo* to enable the previous/next buttons and Get* to choose the
    /// info to load next, and it reassigns CurrentResultInfo after each successful load.
    /// </summary>
    public abstract class ResultPageContext
    {
        public ResultPageContext(IResultInfo currentResultInfo)
        {
            CurrentResultInfo = currentResultInfo;
        }

        public IResultInfo CurrentResultInfo { get; set; }

        /// <summary>
        /// These feed the navigation commands' CanExecute, so they are queried again each time
        /// UpdateResultNavigation runs.
        /// </summary>
        public abstract bool CanGoToPreviousResult();
        public abstract bool CanGoToNextResult();

        /// <summary>
        /// A null return makes LoadPreviousResult or LoadNextResult do nothing.
        /// </summary>
        public abstract IResultInfo GetPreviousResult();
        public abstract IResultInfo GetNextResult();
    }

    public sealed class ResultPageViewModel :
        BaseViewModel
    {
        readonly ResultPage _page;
        readonly INavigation _navigation;
        readonly ResultPageContext _context;
        /// <summary>
        /// Both result loading and the result actions run through this manager, which hands each
        /// call a token through op.CancellationToken.
        /// </summary>
        readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();
        readonly ResultService _resultService = new ResultService();

        ResultViewModel _result;

        bool _isFavorite;
        bool _isDocumentsSectionVisible;
        bool _isCumulativeSectionVisible;

        /// <summary>
        /// Replaced as a whole on every load and pushed to the page; it starts empty so bindings
        /// made before loading see no sections.
        /// </summary>
        public List<LaboratorySectionGrouping> LaboratorySections { get; private set; } = new List<LaboratorySectionGrouping>();

        public ResultPageViewModel(ResultPage page, ResultPageContext context, INavigation navigation)
        {
            _page = page;
            _context = context;
            _navigation = navigation;
            Title = AppResources.SingleLabResult;
            // CanExecute combines IsBusy with the context's answer; Command does not re-evaluate
            // it by itself, so UpdateResultNavigation refreshes both buttons before and after each
            // load.
            PreviousResultButton = new ButtonViewModel(new Command(async () => await LoadPreviousResult(), () => !IsBusy && _context.CanGoToPreviousResult()));
            NextResultButton = new ButtonViewModel(new Command(async () => await LoadNextResult(), () => !IsBusy && _context.CanGoToNextResult()));
            // Must follow the two button assignments above, because UpdateResultNavigation
            // dereferences both buttons.
            UpdateResultNavigation();
            OpenDocumentCommand = new Command<GetResultDocument>(async (document) => await OnDocumentClicked(document));
            OpenTestResultCommand = new Command<TestResultRowViewModel>(async testResult => await OpenTestResult(testResult));
            ResultActions = new ResultActionsBarViewModel
            {
                IsVisible = true,
                ActionInvoked = async action => await ExecuteAction(action),
            };
            NavigateToCumulativeResultsCommand = new Command(async () => await NavigateToCumulativeResults(), () => !IsBusy);
        }

        public ResultViewModel Result
        {
            get => _result;
            set => SetProperty(ref _result, value);
        }

        // used for binding to the favorite button in the toolbar
        public bool IsFavorite
        {
            get => _isFavorite;
            set => SetProperty(ref _isFavorite, value);
        }

        public ButtonViewModel PreviousResultButton { get; }
        public ButtonViewModel NextResultButton { get; }

        private void UpdateResultNavigation()
        {
            PreviousResultButton.UpdateStates();
            NextResultButton.UpdateStates();
        }

        // used for binding to IsVisible of the Docs section
        public bool IsDocumentsSectionVisible
        {
            get => _isDocumentsSectionVisible;
            private set => SetProperty(ref _isDocumentsSectionVisible, value);
        }

        public Command OpenDocumentCommand { get; }

        private async Task OnDocumentClicked(GetResultDocument documentInfo)
        {
            // When the notice flag is set, a popup gets the result id and document id instead of
            // the document being opened here; otherwise OpenDocument runs directly and does its
            // own null check.
            var showNotice = LocalstorageService.GetShowPdfNotice();

            if (showNotice)
            {
                if (documentInfo == null)
                {
                    return;
                }

                await NavigationUtils.ShowModal(new DocumentNoticePopupPage(_context.CurrentResultInfo.Id, documentInfo.Id, _navigation));
            }
            else
            {
                await OpenDocument(documentInfo);
            }
        }

        private async Task OpenDocument(GetResultDocument documentInfo)
        {
            if (documentInfo == null)
            {
                return;
            }

            try
            {
                // A null document is silently ignored, and any exception goes to AppExceptionUtils
                // rather than escaping the command.
                var document = await _resultService.GetDocumentAsync(new ResultServiceCore.GetDocumentArgs(_context.CurrentResultInfo.Id, documentInfo.Id));
                if (document != null)
                {
                    await new DocumentViewService().OpenDocumentAsync(document, _navigation);
                }
            }
            catch (Exception ex)
            {
                await AppExceptionUtils.HandleException(ex);
            }
        }

        // the flow is rather primitive:
        // set to true, (re)load data, set to false (once we apply new data).
        public bool IsLoading { get; private set; }

        private async Task LoadPreviousResult()
        {
            var resultInfo = _context.GetPreviousResult();

            if (resultInfo != null)
            {
                await LoadResultCore(resultInfo);
            }
        }

        private async Task LoadNextResult()
        {
            var resultInfo = _context.GetNextResult();

            if (resultInfo != null)
            {
                await LoadResultCore(resultInfo);
            }
        }

        public Task LoadResult()
        {
            return LoadResultCore(_context.CurrentResultInfo);
        }

        private async Task LoadResultCore(IResultInfo resultInfo)
        {
            // Set before the loading operation starts and cleared only in the last callback passed
            // below.
            IsLoading = true;

            // Three delegates are passed: the main load, a callback that broadcasts the opened
            // result, and one that clears IsLoading and refreshes the navigation buttons.
            await PerformLoadingOperation(AppResources.LoadingResult, async () =>
            {
                // Hiding both sections first keeps the previous result's documents and cumulative
                // link off screen while the new result loads.
                IsCumulativeSectionVisible = false;
                IsDocumentsSectionVisible = false;

                UpdateResultNavigation();

                // the UI might have some time to process the above changes before the heavy
                // background work.
                await Task.Delay(1);

                // MarkAsRead asks the service to flag the result as read; the two lines after it
                // mirror that flag on both the info and the fetched data.
                var result = await _operationManager.PerformWithData(op => _resultService.GetAsync(new ResultServiceCore.GetArgs(resultInfo.Id, op.CancellationToken)
                {
                    MarkAsRead = true
                }));

                resultInfo.IsRead = true;
                result.Data.IsRead = true;

                // The standalone context's dummy info has no favorite knowledge, so it takes the
                // server value; in other contexts the info's flag wins, e.g. info IsFavorite true
                // and server false shows the result as favorite.
                if (_context is StandaloneResultPageContext)
                {
                    resultInfo.IsFavorite = result.Data.IsFavorite;
                }
                else
                {
                    result.Data.IsFavorite = resultInfo.IsFavorite;
                }

                Result = result.Data;
                IsFavorite = Result.IsFavorite;

                // Assigned only after the fetch succeeds, so a failed load leaves the context on
                // the previously shown result.
                _context.CurrentResultInfo = resultInfo;

                await SetLaboratorySections(Result);

                // The comparison is exact string equality, so only documents whose Extension is
                // ".pdf" remain; when Documents is null it stays null, and null > 0 is false,
                // which hides the section.
                Result.Documents = Result.Documents?.Where(x => x.Extension == ".pdf").ToList();
                IsDocumentsSectionVisible = Result.Documents?.Count > 0;

                // Microbiology results get no cumulative section; every other type does.
                IsCumulativeSectionVisible = Result.TypeOfResult != TypeOfResult.Microbiology;

                // All four favorite and archive actions are enabled, and the bar is then updated
                // with the archived state and this single result.
                var actions = new List<ResultActionId>
                {
                    ResultActionId.MarkAsFavorite,
                    ResultActionId.MarkAsNotFavorite,
                    ResultActionId.MarkAsArchived,
                    ResultActionId.MarkAsNotArchived
                };
                // The laboratory message action is added only with the send-message permission and
                // at least one inquiry topic.
                if (IsGranted(UserPermission.SendMessageToLaboratory)
                && Result.LaboratoryInquiryTopics.Count > 0)
                {
                    actions.Add(ResultActionId.NavigateToLabMessage);
                }
                ResultActions.EnableActions(actions.ToArray());
                ResultActions.Update(Result.IsArchived, new IResultInfo[] { Result });
            },
            () =>
            {
                // Lets any subscriber react to the opened result, whose IsRead flag is now true.
                MessagingCenter.Send<ResultPageViewModel, IResultInfo>(this, "ResultWasOpenedInDetailsView", resultInfo);
            },
            () =>
            {
                IsLoading = false;

                UpdateResultNavigation();
            });
        }

        public Command OpenTestResultCommand { get; }

        async private Task OpenTestResult(TestResultRowViewModel testResult)
        {
            if (testResult != null && Result != null)
            {
                // Ignored for a null row or before any result has loaded; the test page gets the
                // parent result and the row's test result.
                await PerformNavigation(() =>
                {
                    return _navigation.PushAsync(new TestResultPage(Result, testResult.TestResult));
                });
            }
        }

        private async Task SetLaboratorySections(ResultViewModel result)
        {
            // A fresh mapper builds the sections from ResultData, and the page update is awaited
            // so the sections view is rebuilt before documents and actions are set.
            LaboratorySections = new DtoMapper().MapLaboratorySections(result.ResultData);
            await _page.UpdateLaboratorySectionsView(LaboratorySections);
        }

        public ResultActionsBarViewModel ResultActions { get; }

        private async Task ExecuteAction(ResultActionViewModel action)
        {
            // Actions are ignored while busy or before a result is loaded.
            if (IsBusy || Result == null)
            {
                return;
            }

            switch (action.Id)
            {
                #region Support

                // The laboratory message action navigates at once, without the busy wrapper or any
                // service call.
                case ResultActionId.NavigateToLabMessage:
                    await NavigateToLaboratoryMessage();
                    return;

                #endregion
            }

            // The service calls take a list of ids, so the single result is wrapped in a one-item
            // list.
            var resultIds = new List<int>(new[] { Result.Id });

            // The busy indicator shows the action's executing message, delayed when the action
            // asks for it; QuitIfBusy drops the action if another operation is running.
            await PerformOperation(new ViewModelOperationOptions
            {
                QuitIfBusy = true,
                UseBusyState = true,
                IsBusyIndicatorDelayed = action.IsDelayedMessage,
                BusyMessage = action.ExecutingMessage,
                Operation = () => _operationManager.Perform(async op =>
                {
                    Task task;

                    switch (action.Id)
                    {
                        case ResultActionId.MarkAsFavorite:
                            task = _resultService.AddToFavoritesAsync(new ResultServiceCore.MarkAsFavoriteArgs(resultIds, op.CancellationToken));
                            break;
                        case ResultActionId.MarkAsNotFavorite:
                            task = _resultService.RemoveFromFavoritesAsync(new ResultServiceCore.MarkAsNotFavoriteArgs(resultIds, op.CancellationToken));
                            break;
                        case ResultActionId.MarkAsArchived:
                            task = _resultService.ArchiveAsync(new ResultServiceCore.MarkAsArchivedArgs(resultIds, op.CancellationToken));
                            break;
                        case ResultActionId.MarkAsNotArchived:
                            task = _resultService.RemoveFromArchiveAsync(new ResultServiceCore.MarkAsNotArchivedArgs(resultIds, op.CancellationToken));
                            break;
                        // Ids without a service call finish immediately, and the success callback
                        // still runs for them.
                        default:
                            task = Task.CompletedTask;
                            break;
                    }

                    await task;
                }),
                OnSucceededAsync = async () =>
                {
                    // Navigation actions skip the snackbar and the state sync below.
                    if (action.IsNavigation)
                    {
                        return;
                    }

                    if (!string.IsNullOrEmpty(action.CompletedMessage))
                    {
                        await NotificationUtils.ShowSnackbarAsync(elneLia.Utils.NotificationType.Success, action.CompletedMessage);
                    }

                    if (action.Id == ResultActionId.MarkAsFavorite)
                    {
                        IsFavorite = true;
                    }
                    else if (action.Id == ResultActionId.MarkAsNotFavorite)
                    {
                        IsFavorite = false;
                    }
                    else if (action.Id == ResultActionId.MarkAsArchived)
                    {
                        Result.IsArchived = true;
                    }
                    else if (action.Id == ResultActionId.MarkAsNotArchived)
                    {
                        Result.IsArchived = false;
                    }

                    // Favorite state is copied to both the context info and Result so they agree;
                    // archive state lives only on Result, and Update refreshes the bar from it.
                    _context.CurrentResultInfo.IsFavorite = IsFavorite;
                    Result.IsFavorite = IsFavorite;
                    ResultActions.Update(Result.IsArchived, new IResultInfo[] { Result });
                },
            });
        }

        // used for the visibility of the Cumulative Results section
        public bool IsCumulativeSectionVisible
        {
            get => _isCumulativeSectionVisible;
            set => SetProperty(ref _isCumulativeSectionVisible, value);
        }

        // we need one for the section heading
        public Command NavigateToCumulativeResultsCommand { get; }

        private Task NavigateToCumulativeResults()
        {
            // The cumulative page is keyed by the current info's id, which is the last result that
            // loaded successfully.
            return PerformNavigation(() => _navigation.PushAsync(new CumulativeResultsPage(_context.CurrentResultInfo.Id)));
        }

        async private Task NavigateToLaboratoryMessage()
        {
            if (Result != null)
            {
                // The laboratory page is built from the result's laboratory id, result id and
                // sender id; nothing happens before a result is loaded.
                await _navigation.PushAsync(LaboratoryPage.CreateForLaboratoryResultMessage(Result.LaboratoryId, Result.Id, Result.SenderId));
            }
        }
    }

    public sealed class StandaloneResultPageContext : ResultPageContext
    {
        /// <summary>
        /// Wraps a bare id in DummyResultInfo; every navigation method returns false or null, so
        /// the previous/next buttons stay disabled.
        /// </summary>
        public StandaloneResultPageContext(int resultId)
            : base(new DummyResultInfo(resultId))
        {
        }

        public override bool CanGoToPreviousResult()
        {
            return false;
        }

        public override bool CanGoToNextResult()
        {
            return false;
        }

        public override IResultInfo GetPreviousResult()
        {
            return null;
        }

        public override IResultInfo GetNextResult()
        {
            return null;
        }

        #region Dummy class

        /// <summary>
        /// Minimal IResultInfo holding the id plus the read and favorite flags that LoadResultCore
        /// writes.
        /// </summary>
        sealed class DummyResultInfo : IResultInfo
        {
            public DummyResultInfo(int id)
            {
                Id = id;
            }

            public int Id { get; }

            public bool IsRead { get; set; }

            public bool IsFavorite { get; set; }
        }

        #endregion
    }
}
