/*
 * Loads one news entry by id from NewsService into NewsDetail, whose setter notifies the view.
 * Each call stores its own token source in the shared field and drops its result once that token
 * has been cancelled. Errors are logged and shown in an error popup. WebViewSource starts as an
 * empty HtmlWebViewSource and notifies the view whenever it is replaced.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Models;
using elneLia.Views.News;
using elneLia.Helpers;
using elneLia.Services;
using Xamarin.Forms;

namespace elneLia.ViewModels
{
    public class NewsDetailViewModel : BaseViewModel
    {
        private readonly NewsService service = new NewsService();

        private WebViewSource _webViewSource = new HtmlWebViewSource();
        private NewsEntryViewModel _newsDetail;
        public NewsEntryViewModel NewsDetail
        {
            get { return _newsDetail; }
            set
            {
                _newsDetail = value;
                // The string must match the property name for bindings to update.
                OnPropertyChanged("NewsDetail");
            }
        }

        public WebViewSource WebViewSource
        {
            get { return _webViewSource; }
            set
            {
                _webViewSource = value;
                OnPropertyChanged("WebViewSource");
            }
        }

        private Task<NewsEntryViewModel> _currentServicesTask;
        private CancellationTokenSource _currentCancellationTokenSource;

        /// <summary>
        /// Unlike the list loaders, this method enters no busy state, so no busy indicator is tied
        /// to it.
        /// </summary>
        public async Task LoadNewsDetail(int id)
        {
            CancellationTokenSource cancellationToken = new CancellationTokenSource();

            if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            try
            {
                _currentCancellationTokenSource = cancellationToken;

                NewsEntryViewModel news = await service.GetNewsEntryAsync(new NewsService.GetArgs(id, cancellationToken.Token));

                // Leaves NewsDetail as it was when this call's token has been cancelled.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                NewsDetail = news;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                await PopupUtils.ShowError(ex.Message);
            }
        }

        public NewsDetailViewModel()
        {

        }
    }
}
