/*
 * Builds the page in code as a four-row grid: previous and next result buttons, the message
 * history list, an editor for the new message and a send button. Every control binds by path, so
 * nothing shows data until a BindingContext is set.
 */
using System.Runtime.CompilerServices;
using elneLia.Components;
using elneLia.Views.Laboratories.Components;
using elneLia.Views.Results.Details.Components;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Core;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LaboratoryMessageDetailPage : AppContentPage
	{
		public LaboratoryMessageDetailPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The history row takes the leftover height. Each tap binds through the page, since an
		/// item's context is its message.
		/// </summary>
		private void InitializeComponent()
		{
			var previousButton = new Button();
			previousButton.SetBinding(VisualElement.IsEnabledProperty, "PreviousResultButton.IsEnabled");
			previousButton.SetBinding(VisualElement.BackgroundColorProperty, "PreviousResultButton.Color");
			previousButton.SetBinding(Button.CommandProperty, "PreviousResultButton.Command");

			var nextButton = new Button();
			nextButton.SetBinding(VisualElement.IsEnabledProperty, "NextResultButton.IsEnabled");
			nextButton.SetBinding(VisualElement.BackgroundColorProperty, "NextResultButton.Color");
			nextButton.SetBinding(Button.CommandProperty, "NextResultButton.Command");

			var navigation = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children = { previousButton, nextButton }
			};

			ViewMessageList = new CollectionView
			{
				ItemTemplate = new DataTemplate(() =>
				{
					var tap = new TapGestureRecognizer();
					tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenMessageCommand", source: this));
					tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

					var item = new ContentView { Content = (View) CreateMessageEntryTemplate().CreateContent() };
					item.GestureRecognizers.Add(tap);
					return item;
				})
			};
			ViewMessageList.SetBinding(ItemsView.ItemsSourceProperty, "MessageHistory");

			var messageInput = new Editor();
			messageInput.SetBinding(BindableObject.BindingContextProperty, "MessageInput");
			messageInput.SetBinding(Editor.TextProperty, "Value");

			var submitButton = new Button();
			submitButton.SetBinding(VisualElement.BackgroundColorProperty, "ButtonColor");
			submitButton.SetBinding(Button.CommandProperty, "SubmitFormCommand");

			var grid = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Star },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				}
			};
			grid.Children.Add(navigation, 0, 0);
			grid.Children.Add(ViewMessageList, 0, 1);
			grid.Children.Add(messageInput, 0, 2);
			grid.Children.Add(submitButton, 0, 3);

			Content = grid;
		}
	}
}
