/*
 * A Xamarin.Forms page that gathers an email, phone and message text and sends them as a
 * laboratory message request through LaboratoryService. Pressing completion moves focus from mail
 * to phone to text, and completing the text triggers the send button. Send failures are logged and
 * shown in an error popup.
 */
using System;
using elneLia.Helpers;
using elneLia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.ComponentModel.DataAnnotations;
using fenlaNex.Web.Api.V3.Models;
using System.Threading;
using elneLia.ViewModels.Laboratory;

namespace elneLia.Views.LaboratoryPages.LaboratoryPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Message : ContentPage
    {
        private CancellationTokenSource _currentCancellationTokenSource = null;
        public static readonly BindableProperty LaboratoryProperty = BindableProperty.Create(nameof(Laboratory), typeof(LaboratoryGetResponse), typeof(Message), null, defaultBindingMode: BindingMode.OneWay);
        public LaboratoryGetResponse Laboratory
        {
            get => (LaboratoryGetResponse)GetValue(LaboratoryProperty);
            set => SetValue(LaboratoryProperty, value);
        }

        private readonly LaboratoryService service = new LaboratoryService();
        private LaboratoryMessageViewModel _vm;

        public Message()
        {
            InitializeComponent();
            // Only Content gets the view model as binding context, so bindings inside it resolve
            // against the view model rather than the page.
            Content.BindingContext = _vm = new LaboratoryMessageViewModel(Laboratory);

        }
        private async void btn_SendMessage_Clicked(object sender, EventArgs e)
        {
            var cancellationToken = new CancellationTokenSource();
            try
            {
                var request = new LaboratorySendMessageRequest
                {
                    EMail = entr_mail.Text,
                    Message = entr_Text.Text,
                    Phone = entr_phone.Text
                };
                // Assigned before the await, so while a send is running the field refers to its
                // token source.
                _currentCancellationTokenSource = cancellationToken;
                await service.SendMessage(new LaboratoryService.SendMessageArgs(request, cancellationToken.Token));
                if (cancellationToken.IsCancellationRequested)
                    return;
            
            }
            catch (Exception ex)
            {
                // This catch covers every exception from the send; because the handler is async
                // void, an escaping exception would reach the UI thread unhandled.
                Console.WriteLine(ex);
                await PopupUtils.ShowError(ex.Message);
            }
        }

        void Entr_mail_OnCompleted(object sender, EventArgs e)
        {
            entr_phone.Focus();
        }

        void Entr_phone_OnCompleted(object sender, EventArgs e)
        {
            entr_Text.Focus();
        }

        void Entr_Text_OnCompleted(object sender, EventArgs e)
        {
            // SendClicked raises the button's Clicked event, so finishing the message runs
            // btn_SendMessage_Clicked just as a tap would.
            btn_SendMessage.SendClicked();
        }
    }
}
