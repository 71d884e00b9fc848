/*
 * Shows one laboratory message with its history grouped in a list: the constructor builds the view
 * model, and each time the page appears it loads the history and scrolls the list.
 */
using elneLia.Components;
using elneLia.Views.Laboratories.Components;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Build", "XC0022:Invalid {Binding}", Justification = "<Pending>")]
	public partial class LaboratoryMessageDetailPage : AppContentPage
	{
		private readonly LaboratoryMessageDetailViewModel _vm;

		public LaboratoryMessageDetailPage (LaboratoryMessageListEntryViewModel messageEntry)
		{
			BindingContext = _vm = new LaboratoryMessageDetailViewModel (Navigation, messageEntry);
			InitializeComponent ();
			// This must follow InitializeComponent, which creates the named list.
			ViewMessageList.GroupHeaderTemplate = new DataTemplate(new SelectedMessageTemplate().LoadDataTemplate);
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();
			// The history can stay null after loading, so scrolling happens only when it has been
			// set.
			await _vm.LoadMessageHistory();
			if (_vm.MessageHistory != null)
			{
				ScrollToOpenMessage();
			}
		}

		private void ScrollToOpenMessage()
		{
			// Takes the first group whose selected message is visible and scrolls to that group's
			// first item.
			var visibleMessages = _vm.MessageHistory.FirstOrDefault(x => x.SelectedMessage.IsVisible);
			if (visibleMessages.Count != 0)
			{
				ViewMessageList.ScrollTo(visibleMessages.First());
			}
			else
			{
				var inVisibleMessages = _vm.MessageHistory.FirstOrDefault(x => !x.SelectedMessage.IsVisible);
				// Otherwise, scrolls to the last item of the first hidden group, aligned at the
				// end.
				ViewMessageList.ScrollTo(inVisibleMessages.Last(),position: ScrollToPosition.End);
			}
		}
	}
}
