/*
 * Backs a laboratory message detail screen. It loads the conversation around the selected message,
 * sends replies typed into MessageInput, and moves to neighbouring messages by pushing new detail
 * pages. LoadMessageHistory fetches the thread and picks out the parent entry by the selected
 * message's id. It splits the remaining entries into messages after and before the parent and
 * stores them as a two-element MessageHistory. The previous and next buttons read that collection,
 * so it must be loaded before their can-execute checks run.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using fenlaNex.Web.Api.V3.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;
using Rg.Plugins.Popup.Extensions;
using elneLia.Views.Results.Details;
using Application = Xamarin.Forms.Application;
using elneLia.Resources;
using elneLia.Services.Core;
using elneLia.Views.Laboratories.Components;
using elneLia.Views.Results.Details.Components;
using Xamarin.CommunityToolkit.Extensions;


namespace elneLia.Views.Laboratories
{
    class LaboratoryMessageDetailViewModel : FormViewModel<LaboratoryMessageDetailViewModel>
    {
        #region Private Feelds

        /// <summary>
        /// Wraps each history load and supplies the cancellation token passed to the service call.
        /// </summary>
        private readonly CancelableConcurrentOperationManager _loadOperation = new CancelableConcurrentOperationManager();
        private Xamarin.Forms.INavigation _navigation;
        private ObservableCollection<MessageListViewModel> _mssageHistory;
        private readonly LaboratoryService _laboratoryService = new LaboratoryService();

        private LaboratoryGetMessageResponseEntry _parentMessage;
        private LaboratoryMessageListEntryViewModel _selectedMessage;
        private Xamarin.Forms.Color _buttonColor;
        private int? _topicId;
        #endregion

        #region Public Properties

        public FormProperty<string> MessageInput { get; } = new FormProperty<string>(nameof(MessageInput));

        #endregion

        #region Constructors

        public LaboratoryMessageDetailViewModel(Xamarin.Forms.INavigation navigation, LaboratoryMessageListEntryViewModel selectedMessage)
        {
            ButtonColor = Color.Gray;
            SelectedMessage = selectedMessage;
            TopicId = selectedMessage.TopicId;
            _navigation = navigation;
            // The reply text is required, drives the send button's colour, and is also checked for
            // a topic on the selected message.
            Configure(MessageInput)
                .Required(AppResources.Laboratory_Message_IsRequired)
                .OnChanged((_, value) =>
                {
                    // Any non-empty text, including whitespace, switches the button to the app's
                    // BrandColor resource; null or an empty string turns it gray again.
                    if (value != null && value.Length > 0)
                    {
                        ButtonColor = (Color)Application.Current.Resources["BrandColor"];
                    }
                    else
                    {
                        ButtonColor = Color.Gray;
                    }
                })
                .Validate(vm =>
                {
                    // Returning null means the check passes, so the form is rejected with the
                    // topic-required message only when the selected message has no topic.
                    if (SelectedMessage.TopicId != null)
                    {
                        return null;
                    }
                    return AppResources.ValidationMessage_Topic_IsRequired;
                });

            // Both can-execute checks read MessageHistory, which is null until LoadMessageHistory
            // has assigned it. UpdateMessageNavigation re-queries them once the history exists.
            PreviousResultButton = new ButtonViewModel(new Command(async () => await LoadPreviousMessage(), () => CanGoToPreviousResult()));
            NextResultButton = new ButtonViewModel(new Command(async () => await LoadNextMessage(), () => CanGoToNextResult()));
            
            // Submitting is disabled while the view model is busy.
            SubmitFormCommand = CommandFactory.Create(this, async () => await SubmitForm(), () => !IsBusy);
            OpenMessageCommand = new AsyncCommand<LaboratoryMessageListEntryViewModel>(OpenMessage, CanOpenMessage);

        }

        #endregion

        #region Public Properties

        public AsyncCommand<LaboratoryMessageListEntryViewModel> OpenMessageCommand { get; }
        
        public ObservableCollection<MessageListViewModel> MessageHistory
        {
            get => _mssageHistory;
            set
            {
                _mssageHistory = value;
                OnPropertyChanged(nameof(MessageHistory));
            } 
        }

        public ICommandEx SubmitFormCommand { get; }

        public LaboratoryGetMessageResponseEntry ParentMessage
        {
            get => _parentMessage;
            set => SetProperty(ref _parentMessage, value);
        }

        public LaboratoryMessageListEntryViewModel SelectedMessage
        {
            get => _selectedMessage;
            set => SetProperty(ref _selectedMessage, value);
        }
        public Color ButtonColor
        {
            get => _buttonColor;
            set => SetProperty(ref _buttonColor, value);
        }

        public int? TopicId
        {
            get => _topicId;
            set => SetProperty(ref _topicId, value);
        }

        public ButtonViewModel PreviousResultButton { get; }
        public ButtonViewModel NextResultButton { get; }
        #endregion
        

        #region LoadMessage History

        public Task LoadMessageHistory()
        {
            return PerformLoadingOperation(AppResources.LoadingMessages, () =>
            {

                return _loadOperation.Perform(async (op) =>
                {
                    var response = await _laboratoryService.GetMessages(
                        new LaboratoryServiceCore.GetMessageArgs(SelectedMessage.Id, op.CancellationToken));
                    // First throws if the response has no entry with the selected id. The parent
                    // is removed next so it is not counted among its own neighbours.
                    ParentMessage = response.Entries.Where(x => x.Id == SelectedMessage.Id).First();
                    response.Entries.Remove(ParentMessage);

                    // Keeps entries created before the parent, newest first. An entry dated
                    // exactly at the parent's creation time is put in neither this list nor the
                    // next one.
                    var viewModelsReceived = response.Entries.Select(x => new LaboratoryMessageListEntryViewModel(x)).Where(x => x.Date < ParentMessage.Created)
                        .OrderByDescending(x => x.Date).ToList();

                    // Keeps entries created after the parent, newest first, for the list shown
                    // above the parent.
                    var viewModelsSended =response.Entries.Select(x => new LaboratoryMessageListEntryViewModel(x)).Where(x => x.Date > ParentMessage.Created).
                        OrderByDescending(x => x.Date).ToList();
                    var previousMessageList = new MessageListViewModel();
                    previousMessageList.AddRange(viewModelsSended);
                    previousMessageList.SelectedMessage = new MessageHeaderViewModel()
                    {
                        Sender = ParentMessage.Name,
                        Message =  SelectedMessage
                    };
                    var selectedMessageList = new MessageListViewModel();
                    // With no earlier messages, a single blank entry is added instead. As a result
                    // this list is never empty after a load.
                    if (viewModelsReceived.Count == 0)
                    {
                        selectedMessageList.Add(new LaboratoryMessageListEntryViewModel());
                    }
                    else
                    {
                        selectedMessageList.AddRange(viewModelsReceived);
                    }
                    
                    // This header shows the parent message itself, visible, with a height request
                    // of -1.
                    selectedMessageList.SelectedMessage = new MessageHeaderViewModel()
                    {
                        Sender = ParentMessage.Name,
                        Message = new LaboratoryMessageListEntryViewModel(ParentMessage),
                        IsVisible = true,
                        HeighRequest = -1
                    };
                    // Index 0 holds the later messages and index 1 the earlier ones. The
                    // navigation methods below rely on this order.
                    MessageHistory = new ObservableCollection<MessageListViewModel>() { previousMessageList, selectedMessageList };
                    UpdateMessageNavigation();
                });
            });
        }
        #endregion

        #region Send Message
        private Task SubmitForm()
        {
            // Runs DefaultValidation first, then sends a reply that copies the parent message's
            // result, sender, contact and topic fields and adds the typed text.
            return SubmitForm(o => { o.Validate(DefaultValidation).BusyMessage(AppResources.Laboratory_MessageSending).Operation(async (op) =>
            {
                await _laboratoryService.SendMessage(
                    new LaboratoryServiceCore.SendMessageArgs(
                        new LaboratorySendMessageRequest()
                        {
                            ResultId = ParentMessage.ResultId,
                            SenderId = ParentMessage.SenderId,
                            Name = ParentMessage.Name,
                            EMail = ParentMessage.EMail,
                            Phone = ParentMessage.Phone,
                            Message = MessageInput.Value,
                            TopicId = ParentMessage.TopicId
                        }, op.CancellationToken));
                // Runs only if SendMessage completed without throwing, so a failed send leaves the
                // typed text in place.
                MessageInput.Value = "";
                await NotificationUtils.ShowSnackbarAsync(
                    NotificationType.Success, 
                    AppResources.Laboratory_MessageSuccess);
            }); });
        }
        #endregion

        #region OpenPopup/OpenInfopage
        public async Task OpenMessage(LaboratoryMessageListEntryViewModel messageEntry)
        {
            // Null, skeleton and hidden entries, such as list placeholders, are ignored instead of
            // opening a page.
            if(messageEntry == null || messageEntry.IsSkeleton || !messageEntry.IsVisible)
            {
                return;
            }
            
            await PerformNavigation(async () =>
            {
                // Each open pushes a fresh detail page for the chosen entry on top of the current
                // one.
                var route = new LaboratoryMessageDetailPage(messageEntry)
                {
                    Title = AppResources.Message
                };
                await _navigation.PushAsync(route);
            });
        }
        private bool CanOpenMessage() => IsBusy == false;
        #endregion

        public async Task LoadNextMessage()
        {
            // The later list is sorted newest first, so its last item is the message right after
            // the parent. For example, with the parent at 10:00 and replies at 11:00 and 12:00,
            // the list is [12:00, 11:00] and 11:00 is opened.
            var message = MessageHistory.First().Last();
            await OpenMessage(message);
        }

        public async Task LoadPreviousMessage()
        {
            // The earlier list is also newest first, so its first item is the message right before
            // the parent. If there are no earlier messages, this is the blank placeholder added
            // during the load.
            var message = MessageHistory.Last().First();
            await OpenMessage(message);
        }

        public void UpdateMessageNavigation()
        {
            PreviousResultButton.UpdateStates();
            NextResultButton.UpdateStates();
        }

        public bool CanGoToPreviousResult()
        {
            // The earlier list always holds at least the placeholder, so this returns true after
            // any load.
            return MessageHistory.Last().Count > 0;
        }

        public bool CanGoToNextResult()
        {
            // This is true only when at least one message is dated after the parent.
            return MessageHistory.First().Count > 0;
        }
    }

}
