/*
 * Loads the news list from NewsService and splits it for the page: the first entry becomes
 * FirstNews and the rest fill News. Entries without an image get the local file news.jpeg. Like
 * the other loaders, a call cancels an earlier one that is still running and drops its own result
 * once cancelled. Errors are logged and shown in a popup, and the busy state is left in every
 * case.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Models;
using elneLia.Views.News;
using elneLia.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace elneLia.ViewModels
{
    public class NewsViewModel : BaseViewModel
    {
        private readonly NewsService service = new NewsService();

        /// <summary>
        /// A public field, so setting it raises no change notification. Only LoadNews sets it,
        /// always to true, and it is never set back to false.
        /// </summary>
        public bool IsAnyNewsAvailable = false;

        private ObservableCollection<NewsEntryViewModel> _news = new ObservableCollection<NewsEntryViewModel>();
        public ObservableCollection<NewsEntryViewModel> News
        {
            get { return _news; }
            private set
            {
                SetProperty(ref _news, value);
                OnPropertyChanged(nameof(News));
            }
        }

        private NewsEntryViewModel _firstNews;
        public NewsEntryViewModel FirstNews
        {
            get { return _firstNews; }
            private set
            {
                SetProperty(ref _firstNews, value);
                OnPropertyChanged(nameof(FirstNews));
            }
        }

        private Task<IList<NewsEntryViewModel>> _currentServicesTask;
        private CancellationTokenSource _currentCancellationTokenSource;

        public async Task LoadNews(string searchText = null)
        {
            CancellationTokenSource cancellationToken = new CancellationTokenSource();

            if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            EnterBusyState();

            try
            {
                _currentCancellationTokenSource = cancellationToken;
                _currentServicesTask = service.GetNewsListAsync(new NewsService.GetListArgs(cancellationToken.Token));

                ObservableCollection<NewsEntryViewModel> pendingServices = new ObservableCollection<NewsEntryViewModel>(await _currentServicesTask);
                
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Every entry gets an image before the split, so FirstNews receives the fallback
                // too.
                foreach (NewsEntryViewModel news in pendingServices)
                {
                    if (news.ImageSource == null)
                    {
                        news.ImageSource = ImageSource.FromFile("news.jpeg");
                    }
                }

                // An empty result leaves FirstNews and News as they were. Example: six entries
                // give FirstNews the first entry and News the other five.
                if (pendingServices.Count > 0)
                {
                    FirstNews = pendingServices[0];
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
                LeaveBusyState();

                // This also runs after errors and after cancelled calls, so a FirstNews from an
                // earlier load still sets the flag.
                if (FirstNews != null)
                {
                    IsAnyNewsAvailable = true;
                }
            }
        }
    }
}
