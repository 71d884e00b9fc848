/*
 * Backs a feedback form in which the user gives a rating and a message, and both are required.
 * Submitting sends them, together with app and device details, through FeedbackService. ViewState
 * switches between "Rate" and "Finished" so the view can show either the form or the completed
 * state. GiveFurtherFeedback clears the inputs and returns to "Rate". The close button's text and
 * target depend on the ViewResults permission: the results page if it is held, otherwise the
 * laboratories page.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components.Services;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Core;
using Xamarin.Forms;
namespace elneLia.Views.Feedback
{
    public class FeedbackPageModel : FormViewModel<FeedbackPageModel>
    {
        private readonly FeedbackService _feedbackService = new FeedbackService();
        /// <summary>
        /// Holds a MyViewStates member name as a string and starts at Rate, so a new page shows the
        /// form.
        /// </summary>
        private string _viewState = "Rate";
        public FormProperty<int> Rating { get; } = new FormProperty<int>(nameof(Rating));
        public FormProperty<string> FeedbackMessage { get; } = new FormProperty<string>(nameof(FeedbackMessage));
        public FeedbackPageModel()
        {
            // Each validator returns null when valid and a resource message otherwise; for Rating,
            // the 0 that GiveFurtherFeedback sets counts as missing, so a rating must be at least
            // 1.
            Configure(FeedbackMessage)
                .Validate(vm =>
                    !String.IsNullOrWhiteSpace(vm.FeedbackMessage.Value) ? null : Resources.AppResources.Feedback_Validation_Message_IsRequired);
            Configure(Rating)
                .Validate(vm =>
                    vm.Rating.Value > 0 ? null : Resources.AppResources.Feedback_Validation_Rating_IsRequired);

            // Each command passes GetIsIdle as its can-execute condition.
            SubmitFormCommand = CommandFactory.Create(this, async () => await SubmitForm(), GetIsIdle);
            GiveFurtherFeedbackCommand = CommandFactory.Create(this, GiveFurtherFeedback, GetIsIdle);
            // Set once at construction, whereas Close checks the permission again on every call.
            CloseButtonText = IsGranted(UserPermission.ViewResults) ? Resources.AppResources.Feedback_BackToResults : Resources.AppResources.Feedback_BackToLaboratories;
            CloseCommand = CommandFactory.Create(this, async () => await Close(), GetIsIdle);
        }
        public string ViewState
        {
            get
            {
                return _viewState;
            }
            set
            {
                SetProperty(ref _viewState, value);
            }
        }
        public ICommandEx SubmitFormCommand { get; }

        private Task SubmitForm()
        {
            // ViewState becomes Finished only after the awaited CreateFeedback returns; if it
            // throws, the state stays Rate.
            return SubmitForm(o => o.Validate(DefaultValidation).Operation(async (op) =>
            {
                var request = new fenlaNex.Web.Api.V3.Models.FeedbackRequest()
                {
                    AppName = Xamarin.Essentials.AppInfo.Name,
                    AppVersion = Xamarin.Essentials.AppInfo.Version.ToString(),
                    DeviceType = Xamarin.Essentials.DeviceInfo.DeviceType.ToString(),
                    DeviceVersion = Xamarin.Essentials.DeviceInfo.VersionString,
                    Comment = FeedbackMessage.Value,
                    Rating = Rating.Value,
                };
                // The operation's cancellation token goes with the request, so cancelling the form
                // operation also cancels the call.
                await _feedbackService.CreateFeedback(new FeedbackServiceCore.CreateArgs(request, op.CancellationToken));
                ViewState = nameof(MyViewStates.Finished);
            }));
        }

        public ICommandEx GiveFurtherFeedbackCommand { get; }

        private void GiveFurtherFeedback()
        {
            // Resetting Rating to 0 and the message to empty leaves both fields invalid until the
            // user fills them in again.
            Rating.Value = 0;
            FeedbackMessage.Value = "";
            ViewState = nameof(MyViewStates.Rate);
        }

        public string CloseButtonText { get; set; }
        public ICommandEx CloseCommand { get; set; }

        private Task Close()
        {
            if (IsGranted(UserPermission.ViewResults))
            {
                return DependencyService.Get<IAppShellService>().GoToPageById("Results");
            }
            return DependencyService.Get<IAppShellService>().GoToPageById("Laboratories");
        }

        /// <summary>
        /// Used only through nameof, so ViewState carries the strings "Rate" and "Finished" rather
        /// than enum values.
        /// </summary>
        private enum MyViewStates
        {
            Rate,
            Finished,
        }
    }
}
