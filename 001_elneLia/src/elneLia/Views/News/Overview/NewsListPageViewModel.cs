/*
 * Drives the paged news list. The first page is fetched with its first entry split off as the
 * featured FirstNews, later pages are appended when the last item appears, and an entry is opened
 * as a details page through the master-detail context. Both loads share one cancelable operation
 * manager, and each cancels it before starting, so the newer load supersedes the older. Skeleton
 * placeholders stand in while loading, and the open commands are disabled while busy or while
 * skeletons show.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Utils;
using elneLia.Services;
using elneLia.ViewModels;
using elneLia.Views.Core;
using elneLia.Views.News.Details;
using Xamarin.CommunityToolkit.ObjectModel;

namespace elneLia.Views.News.Overview
{
    public class NewsListPageViewModel : BaseViewModel
    {
        readonly IMasterDetailPageContext _masterDetailContext;
        readonly NewsService _newsService = new();
        readonly CancelableConcurrentOperationManager _loadOperation = new();
        NewsEntryViewModel _firstNews;

        public NewsListPageViewModel(IMasterDetailPageContext masterDetailContext)
        {
            _masterDetailContext = masterDetailContext;
            // The page size is also the fetch size. The Initializer applies the same default-SVG
            // fallback as the details view model, and LoadNews calls Initialize explicitly on the
            // featured entry.
            News = new()
            {
                PageSize = 10,
                Initializer = newsEntry =>
                {
                    if (newsEntry.ImageSource != null)
                        return;
                    newsEntry.IsSvgImage = true;
                    newsEntry.SvgImageSource = NewsHelper.DefaultNewsEntryImageSource;
                },
                SkeletonCount = 6,
                SkeletonFactory = NewsEntryViewModel.CreateAsSkeleton
            };
            OpenNewsCommand = new(OpenNews, CanOpenNews);
            // This command ignores its parameter and also requires a featured entry to exist.
            OpenFirstNewsCommand = new(_ => OpenNews(FirstNews), () => CanOpenNews() && FirstNews != null);
        }

        public override void CancelOperations()
        {
            base.CancelOperations();
            _loadOperation.Cancel();
        }


        public ListViewModel<NewsEntryViewModel> News { get; }

        public NewsEntryViewModel FirstNews
        {
            get => _firstNews;
            private set => SetProperty(ref _firstNews, value);
        }

        public AsyncCommand<NewsEntryViewModel> OpenNewsCommand { get; }
        public AsyncCommand<object> OpenFirstNewsCommand { get; }


        bool CanOpenNews() => !IsBusy && !News.IsSkeleton;
        async Task OpenNews(NewsEntryViewModel newsEntry)
        {
            // Null and skeleton placeholders are ignored, since they have no real id to open.
            if (newsEntry == null || newsEntry.IsSkeleton)
                return;
            await PerformNavigation(async () =>
            {
                // Only in master-detail mode is the opened entry recorded as the list's OpenItem
                // before its details page is shown through the context.
                if (_masterDetailContext.IsMasterDetailMode)
                    News.OpenItem = newsEntry;
                await _masterDetailContext.GoToDetailPage(new NewsDetailsPage(newsEntry.Id));
            });
        }


        public async Task LoadNews()
        {
            // Any pending load, including a next-page load, is cancelled before the first page is
            // fetched again.
            _loadOperation.Cancel();
            await PerformListLoading(News, true, async () =>
            {
                // Until the fetch completes, FirstNews shows whatever is first among the current
                // items.
                FirstNews = News.Items.FirstOrDefault();
                await _loadOperation.PerformWithData(op => _newsService.GetNewsListAsync(new(op.CancellationToken)
                {
                    CurrentPage = 0,
                    ItemsPerPage = News.PageSize
                }), async op =>
                {
                    var data = op.Data.ToList();
                    // The check uses the count before the featured entry is removed: with PageSize
                    // 10, a fetch of 10 is not the last page and leaves 9 list items, while a
                    // fetch of 4 is the last page, giving one featured entry and 3 list items.
                    var isLastPage = data.Count < News.PageSize;
                    if (data.Count > 0)
                    {
                        FirstNews = News.Initialize(data[0]);
                        data = data.Skip(1).ToList();
                    }
                    else
                        FirstNews = null;
                    await News.SetFirstPage(data);
                    // The list holds one item fewer than was fetched, so the fetched count tells the last page.
                    News.IsLastPageReached = isLastPage;
                    // The empty state needs both an empty list and no featured entry; a fetch of
                    // exactly one entry leaves the list empty but is not shown as empty.
                    News.IsEmptyDelayed = News.IsEmpty && FirstNews == null;
                });
            });
        }
        /// <summary>
        /// Only the appearance of the list's last item triggers the next page, and only while more
        /// pages can be added.
        /// </summary>
        internal async Task OnLastItemAppearing(NewsEntryViewModel news)
        {
            if (News.CanAddNextPage && news == News.GetLastItem())
                await LoadNextNewsPage();
        }
        async Task LoadNextNewsPage()
        {
            // The check repeats because the next-page load can also be reached without passing
            // through OnLastItemAppearing's check.
            if (!News.CanAddNextPage)
                return;
            // Cancelling here stops an in-flight first-page load, so the two loads never write the
            // list at the same time.
            _loadOperation.Cancel();
            await PerformNextListPageLoading(News, () =>
                _loadOperation.Perform(async op =>
                {
                    var currentCollection = News;
                    var items = await _newsService.GetNewsListAsync(new(op.CancellationToken)
                    {
                        CurrentPage = News.NextPageIndex,
                        ItemsPerPage = News.PageSize
                    });
                    // The fetched page is appended after the existing items.
                    currentCollection.AddNextPage(items);
                })
            );
        }
    }
}
