/*
 * Shows a news list whose data is loaded by the view model each time the page appears. Tapping a
 * list item, or the gesture that passes the view model's first news entry, shows a loading popup
 * and opens the detail page for that entry's id.
 */
using System;
using Xamarin.Forms;
using elneLia.Helpers;
using elneLia.ViewModels;
using elneLia.Views.News.NewsDetail;
using elneLia.Resources;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Views
{	
	public partial class NewsPage : ContentPage
	{
		readonly NewsViewModel _vm;
		Command RefreshingCommand;

		public NewsPage ()
		{
			InitializeComponent ();
			BindingContext = _vm = new NewsViewModel ();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await _vm.LoadNews(null);

			// Runs only after the awaited load, so visibility reflects the data just fetched.
			ItemsListView.IsVisible = _vm.IsAnyNewsAvailable;
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
			await PopupUtils.ShowLoading(true, AppResources.LoadingNews);

			try
			{
				var item = args.Item as NewsGetListResponseEntry;

				if (item != null)
				{
					ItemsListView.SelectedItem = null;
					await Navigation.PushAsync(new NewsDetailPage(item.Id));
				}
			}
			finally
			{
				// Sits in finally so the loading popup is hidden even when navigation throws.
				await PopupUtils.ShowLoading(false, "");
			}
        }

		void TapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			// If FirstNews is null or not a NewsGetListResponseEntry, the cast yields null and no
			// page opens.
			OnItemTapped(sender, new ItemTappedEventArgs(new object(), _vm.FirstNews, 0));
		}
	}
}
