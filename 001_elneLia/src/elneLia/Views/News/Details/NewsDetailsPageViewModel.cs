/*
 * Holds the single news entry shown by the details page and loads it by id from the news service.
 * The fetch runs inside a cancelable operation, wrapped by the base class's loading routine with a
 * loading message. CancelOperations stops both the base class's work and any fetch still in
 * flight.
 */
using System.Threading.Tasks;
using elneLia.Utils;
using elneLia.Services;
using elneLia.ViewModels;

namespace elneLia.Views.News.Details
{
    public class NewsDetailsPageViewModel : BaseViewModel
    {
        NewsEntryViewModel _news;
        readonly NewsService _newsService = new();
        readonly CancelableConcurrentOperationManager _loadOperation = new();

        public NewsEntryViewModel News
        {
            get => _news;
            set => SetProperty(ref _news, value);
        }

        public override void CancelOperations()
        {
            base.CancelOperations();
            _loadOperation.Cancel();
        }


        public Task LoadNews(int newsId) => PerformLoadingOperation(Resources.AppResources.LoadingNews, () =>
            _loadOperation.Perform(async op =>
            {
                var newsEntry = await _newsService.GetNewsEntryAsync(new(newsId, op.CancellationToken));
                // Entries without an image fall back to the default SVG, which the page then
                // inlines.
                if (newsEntry.ImageSource == null)
                {
                    newsEntry.IsSvgImage = true;
                    newsEntry.SvgImageSource = NewsHelper.DefaultNewsEntryImageSource;
                }
                // News is assigned only after that fallback is applied, so bindings receive the
                // finished entry.
                News = newsEntry;
            })
        );
    }
}
