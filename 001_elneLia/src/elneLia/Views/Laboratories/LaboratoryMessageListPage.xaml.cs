/*
 * Tabbed page listing a laboratory's messages. The constructor builds the view model, gives it
 * this page's Navigation, and routes its navigation requests to a message detail page. It then
 * binds the list view to the view model's message collection and animates the new-message button
 * as the list scrolls. Messages are not loaded in the constructor; callers must call
 * LoadMessageList.
 */
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components;
using elneLia.Resources;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Views.Laboratories
{
    public partial class LaboratoryMessageListPage : AppTabbedContentPage
    {
        private readonly LaboratoryMessageListPageViewModel _vm;

        public LaboratoryMessageListPage(LaboratoryGetResponse laboratory, int laboratoryId) : base(null)
        {
            // The view model and binding context are set before InitializeComponent, so XAML
            // bindings resolve against this view model.
            BindingContext = _vm = new LaboratoryMessageListPageViewModel(laboratory, laboratoryId, Navigation);
            _vm.GoToMessageRequested = GoToMessage;

            InitializeComponent();

            // Runs after InitializeComponent, because _listView only exists once the XAML is
            // loaded.
            _listView.Connect(_vm.Messages);
            _listView.Scrolled += OnViewScrolled;
        }

        public async Task LoadMessageList()
        {
            await _vm.LoadMessages();
        }

        private Task GoToMessage(LaboratoryMessageListEntryViewModel messageEntry)
        {
            return NavigateTo(new LaboratoryMessageDetailPage(messageEntry));
        }

        private void OnViewScrolled(object sender, ScrolledEventArgs e)
        {
            // The animations are not awaited, so they run together. Scrolling forward shrinks the
            // background to 30% width, slides and fades it out, and clears its label. The icon
            // moves 155 units right and fades back in with the brand color over 2000 ms. Scrolling
            // backward reverses all of this.
            if (_vm.Messages.ScrollDirection == ListViewScrollDirection.Forward)
            {
                messageIcon.TranslateTo(155, 0, 350);
                messageButtonBackground.ScaleXTo(0.3, 400);
                messageButtonBackground.TranslateTo(80, 0, 400);
                messageButtonBackground.FadeTo(0, 250);
                // A zero-length fade hides the icon at once, so its color change is not seen
                // before the slower fade-in.
                messageIcon.FadeTo(0, 0);
                messageIcon.TextColor = (Color)Application.Current.Resources["BrandColor"];
                messageIcon.FadeTo(1, 2000);
                messageButtonBackground.Text = "";
            }
            else if (_vm.Messages.ScrollDirection == ListViewScrollDirection.Backward)
            {
                messageIcon.TranslateTo(0, 0, 250);
                messageButtonBackground.FadeTo(1, 250);
                messageButtonBackground.ScaleXTo(1, 250);
                messageButtonBackground.TranslateTo(0, 0, 250);
                messageIcon.FadeTo(0, 0);
                messageIcon.TextColor = Color.White;
                messageIcon.FadeTo(1, 400);
                messageButtonBackground.Text = AppResources.Laboratory_NewMessage;
            }
        }

        internal void SetLaboratoryResultContext(int resultId, int senderId)
        {
            _vm.SetLaboratoryResultContext(resultId, senderId);
        }
    }
}
