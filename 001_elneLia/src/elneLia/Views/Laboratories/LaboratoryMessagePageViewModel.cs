/*
 * Backs a form that sends a message to a laboratory. The constructor builds sender and topic pick
 * lists from the laboratory response, preselects and locks either list when it holds exactly one
 * item, fills name, email and phone from local storage, and sets validation rules.
 * SubmitFormCommand runs SubmitForm, which validates, shows a busy message and sends the request
 * through LaboratoryService. On success it clears only the message text and shows a success
 * snackbar. Setting ContextLabSenderId after construction overrides the sender choice and locks
 * the sender picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryMessagePageViewModel: FormViewModel<LaboratoryMessagePageViewModel>
    {
        private readonly LaboratoryService _laboratoryService;
        private int? _contextLabSenderId;
        private bool _isSenderSelectable = true;
        private bool _isTopicSelectable = true;

        public FormProperty<EntityPickItemViewModel<int>> SelectedSender { get; } = new FormProperty<EntityPickItemViewModel<int>>(nameof(SelectedSender));
        public FormProperty<EntityPickItemViewModel<int>> SelectedTopic { get; } = new FormProperty<EntityPickItemViewModel<int>>(nameof(SelectedTopic));

        public FormProperty<string> Name { get; } = new FormProperty<string>(nameof(Name));
        public FormProperty<string> Email { get; } = new FormProperty<string>(nameof(Email));
        public FormProperty<string> Phone { get; } = new FormProperty<string>(nameof(Phone));
        
        public FormProperty<string> Message { get; } = new FormProperty<string>(nameof(Message));

        public LaboratoryMessagePageViewModel(LaboratoryGetResponse laboratory)
        {
            Laboratory = laboratory;

            // A sender whose name is blank or whitespace is shown with the NotSpecified resource
            // text rather than dropped, so every sender still appears in the list.
            Senders = Laboratory.Senders
                .Select(x => new EntityPickItemViewModel<int>(x.Id, !string.IsNullOrWhiteSpace(x.Name) ? x.Name : AppResources.NotSpecified))
                .ToArray();

            Configure(SelectedSender)
                .Required(AppResources.ValidationMessage_Sender_IsRequired);

            // With exactly one sender there is nothing to choose, so it is preselected and the
            // picker is disabled. With zero or several senders, the selection is left empty and
            // the Required rule applies.
            if (Senders.Count == 1)
            {
                SelectedSender.Value = Senders[0];
                IsSenderSelectable = false;
            }
            
            // Topics follow the same pattern as senders: blank topic texts show NotSpecified, and
            // a single topic is preselected and locked.
            Topics = Laboratory.Contact.InquiryTopics
                .Select(x => new EntityPickItemViewModel<int>(x.Id, !string.IsNullOrWhiteSpace(x.Topic) ? x.Topic : AppResources.NotSpecified))
                .ToArray();

            Configure(SelectedTopic)
                .Required(AppResources.ValidationMessage_Topic_IsRequired);

            if (Topics.Count == 1)
            {
                SelectedTopic.Value = Topics[0];
                IsTopicSelectable = false;
            }
            
            Configure(Name)
                .Value(LocalstorageService.GetName())
                .Required(AppResources.ValidationMessage_YourName_IsRequired);

            // Email and phone get format rules and stored values, but no Required rule is
            // configured for them, unlike Name.
            Configure(Email)
                .AsEmail()
                .Value(LocalstorageService.GetEmail());

            Configure(Phone)
                .AsPhoneNumber()
                .Value(LocalstorageService.GetPhone());

            Configure(Message)
                .Required(AppResources.Laboratory_Message_IsRequired);
            
            
            this._laboratoryService = new LaboratoryService(); 

            // The command is enabled only while IsBusy is false. OnPropertyErrorsChanged below
            // asks it to re-query that state.
            SubmitFormCommand = CommandFactory.Create(this, async () => await SubmitForm(), () => !IsBusy);
        }

        public LaboratoryGetResponse Laboratory { get; }
        public int? ContextResultId { get; set; }

        public int? ContextLabSenderId
        {
            get => _contextLabSenderId;
            // If no sender has this id, FirstOrDefault returns null. That clears the selection
            // while still locking the picker, so the form has no sender and the user cannot pick
            // one.
            set
            {
                _contextLabSenderId = value;
                
                var senderEntry = Senders.FirstOrDefault(x => x.Id == _contextLabSenderId);
                SelectedSender.Value = senderEntry;
                IsSenderSelectable = false;
            }
        }
        
        public IReadOnlyList<EntityPickItemViewModel<int>> Senders { get; }
        public bool IsSenderSelectable
        {
            get => _isSenderSelectable;
            set => SetProperty(ref _isSenderSelectable, value);
        }

        public IReadOnlyList<EntityPickItemViewModel<int>> Topics { get; }
        public bool IsTopicSelectable
        {
            get => _isTopicSelectable;
            set => SetProperty(ref _isTopicSelectable, value);
        }

        public ICommandEx SubmitFormCommand { get; }

        /// <summary>
        /// Each change in validation errors triggers a CanExecute refresh, so controls bound to
        /// SubmitFormCommand re-evaluate whether they are enabled.
        /// </summary>
        protected override void OnPropertyErrorsChanged(PropertyErrorsChangedEventArgs e)
        {
            base.OnPropertyErrorsChanged(e);
            SubmitFormCommand.ChangeCanExecute();
        }

        private Task SubmitForm()
        {
            return SubmitForm(o => o
                .Validate(DefaultValidation)
                .BusyMessage(AppResources.Laboratory_MessageSending)
                .Operation(async op =>
                {
                    // Sender and topic ids come from the selected pick items, and an empty
                    // selection sends a null id.
                    await _laboratoryService.SendMessage(
                        new LaboratoryServiceCore.SendMessageArgs(
                            new LaboratorySendMessageRequest()
                            {
                                ResultId = ContextResultId, // Attention: This is intentional! We should not check if the result is a local result here. Only store it and send it, if passed as context argument.
                                SenderId = SelectedSender.Value?.Id,
                                TopicId = SelectedTopic.Value?.Id,
                                Name = Name.Value,
                                EMail = Email.Value,
                                Phone = Phone.Value,
                                Message = Message.Value
                            },
                            op.CancellationToken
                        )
                    );
                    
                    // Only Message is cleared, so sender, topic and contact details stay filled
                    // for a further message. If SendMessage throws, this line and the snackbar are
                    // both skipped.
                    Message.Value = "";
                    
                    await NotificationUtils.ShowSnackbarAsync(NotificationType.Success, AppResources.Laboratory_MessageSuccess);
                })
            );
        }
    }
}
