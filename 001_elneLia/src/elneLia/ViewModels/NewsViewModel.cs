using System;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Models;
using elneLia.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace elneLia.ViewModels
{
    /// <summary>
    /// Splits the news list into a featured FirstNews and the remaining News.
    /// </summary>
    public class NewsViewModel : BaseViewModel
    {
        private readonly NewsService service = new NewsService();

        /// <summary>
        /// Public field, not a property, so setting it raises no change notification.
        /// </summary>
        public bool IsAnyNewsAvailable = false;

        private ObservableCollection<NewsEntry> _news = new ObservableCollection<NewsEntry>();
        public ObservableCollection<NewsEntry> News
        {
            get { return _news; }
            private set
            {
                SetProperty(ref _news, value);
                OnPropertyChanged(nameof(News));
            }
        }

        private NewsEntry _firstNews;
        public NewsEntry FirstNews
        {
            get { return _firstNews; }
            private set
            {
                SetProperty(ref _firstNews, value);
                OnPropertyChanged(nameof(FirstNews));
            }
        }

        private Task<ICollection<NewsEntry>> _currentServicesTask;
        private CancellationTokenSource _currentCancellationTokenSource;

        /// <summary>
        /// searchText is accepted but not used.
        /// </summary>
        public async Task LoadNews(string searchText = null)
        {
            CancellationTokenSource cancellationToken = new CancellationTokenSource();

            if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            IsBusy = true;

            try
            {
                _currentCancellationTokenSource = cancellationToken;
                _currentServicesTask = service.GetNewsListAsync(cancellationToken.Token);

                ObservableCollection<NewsEntry> pendingServices = new ObservableCollection<NewsEntry>(await _currentServicesTask);
                
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                foreach (NewsEntry news in pendingServices)
                {
                    // Entries without an image get the bundled placeholder before display.
                    if (news.ImageSource == null)
                    {
                        news.ImageSource = ImageSource.FromFile("news.jpeg");
                    }
                }

                // On an empty result, FirstNews and News keep their previous values.
                if (pendingServices.Count > 0)
                {
                    FirstNews = pendingServices[0];
                    // The first entry is removed so it is not shown twice.
                    pendingServices.RemoveAt(0);

                    News = pendingServices;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                await PopupUtils.ShowError(ex.Message);
            }
            finally
            {
                IsBusy = false;

                // Runs even after an error; once true, it never goes back to false.
                if (FirstNews != null)
                {
                    IsAnyNewsAvailable = true;
                }
            }
        }
    }
}
