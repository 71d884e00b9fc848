/*
 * Shows one news item: the constructor keeps the item id and binds the page to a new view model,
 * and each time the page appears that view model loads the item's details.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Threading.Tasks;
using elneLia.ViewModels;
using elneLia.Helpers;
using Plugin.Multilingual;
using Markdig;
using xamForms = Xamarin.Forms;

namespace elneLia.Views.News.NewsDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsDetailPage : ContentPage
    {
        private readonly int _newsId;
        private readonly NewsDetailViewModel _vm;

        public NewsDetailPage(int id)
        {
            InitializeComponent();

            BindingContext = _vm = new NewsDetailViewModel();
            _newsId = id;
        }
       
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the load repeats when the user returns to this page; no
            // code follows the await.
            await _vm.LoadNewsDetail(_newsId).ConfigureAwait(false);
        }
    }
}
