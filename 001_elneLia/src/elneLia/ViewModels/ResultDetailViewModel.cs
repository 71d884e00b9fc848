/*
 * Shows the details of one result and runs three actions on it: toggling its favourite mark,
 * moving it to the archive, and opening its cumulative results. Each action wraps its service
 * calls in PerformLoadingOperation, and each command can execute only while IsBusy is false. The
 * favourite star is switched between a solid and a regular glyph after the constructor and after
 * each toggle that succeeds, so it matches Result.IsMarked.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Models.Result;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Views.Results.CumulativeResultView;
using Xamarin.Forms;

namespace elneLia.ViewModels
{
    public class ResultDetailViewModel : BaseViewModel
    {
        private readonly INavigation _navigation;
        private ResultDetail _result;
        private string _faGender;

        private readonly ResultService _service = new ResultService();
        /// <summary>
        /// Both stars use the same glyph, size and colour; only the font family differs: solid for
        /// a marked result, regular for an unmarked one.
        /// </summary>
        private readonly FontImageSource _removeFromFavoritesIcon = new FontImageSource
        {
            Glyph = FontAwesomeHelper.StarIconUnicode,
            Size = 20,
            Color = Color.Black,
            FontFamily = FontAwesomeHelper.GetFontFamily(FontAwesomeType.Solid)
        };
        private readonly FontImageSource _addToFavoritesIcon = new FontImageSource
        {
            Glyph = FontAwesomeHelper.StarIconUnicode,
            Size = 20,
            Color = Color.Black,
            FontFamily = FontAwesomeHelper.GetFontFamily(FontAwesomeType.Regular)
        };

        /// <summary>
        /// Both arguments are required; the patient's full name becomes the title and the Unicode
        /// text of the gender icon is kept for binding.
        /// </summary>
        public ResultDetailViewModel(ResultDetail result, INavigation navigation)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            if (navigation == null)
            {
                throw new ArgumentNullException(nameof(navigation));
            }

            _navigation = navigation;
            Title = result.Patient.GetFullname;
            Result = result;
            FaGender = result.Patient.Gender.ToFontAwesomeIcon().Unicode;
            ToggleFavoriteCommand = new Command(async () => await OnToggleFavorite(), () => !IsBusy);
            MoveToArchiveCommand = new Command(async () => await OnMoveToArchive(), () => !IsBusy);
            NavigateToCumulativeResultsCommand =
                new Command(async () => await OnNavigateToCumulativeResults(), () => !IsBusy);
            // Sets the star to match the IsMarked value the result arrived with.
            UpdateToggleFavoriteIcon();
        }

        /// <summary>
        /// Leaves the navigation, the result and the commands unset.
        /// </summary>
        public ResultDetailViewModel()
        {
        }

        #region Properties

        public ResultDetail Result
        {
            get => _result;
            set
            {
                _result = value;
                OnPropertyChanged(nameof(Result));
            }
        }

        public Command ToggleFavoriteCommand { get; set; }

        public Command MoveToArchiveCommand { get; set; }

        public Command NavigateToCumulativeResultsCommand { get; set; }

        public string FaGender
        {
            get => _faGender;
            set
            {
                _faGender = value;
                OnPropertyChanged(nameof(FaGender));
            }
        }

        /// <summary>
        /// True only when the result has a Documents collection that is not null and holds at least
        /// one entry.
        /// </summary>
        public bool ShowDocumentsSection => (Result?.Documents != null && Result?.Documents.Count > 0);
        #endregion 

        #region Private Methods
        private Task OnMoveToArchive()
        {
            async Task LoadingOperation()
            {
                // The archive call takes a list, here holding only this result's id.
                IList<int> resultIds = new List<int> { Result.Id };

                await _service.ArchiveAsync(new ResultService.MarkAsArchivedArgs(resultIds));
            }

            // Awaits the success message before popping the page, so the two steps happen in that
            // order.
            async Task LoadedOperation()
            {
                await PopupUtils.ShowInfo(AppResources.archived_SUCCESS);
                await _navigation.PopAsync();
            }

            return PerformLoadingOperation(AppResources.result_RESULT_IS_BEING_ARCHIVED, LoadingOperation, () => LoadedOperation(), null);


        }

        private Task OnNavigateToCumulativeResults()
        {
            async Task LoadingOperation()
            {
                // The cumulative data is fetched first and handed to the new CumulativeResultView,
                // which is pushed only once the data has arrived.
                var cumulativeResultData = await _service.GetCumulativeResultsAsync(new ResultService.GetCumulativeResultsArgs(Result.Id));

                await _navigation.PushAsync(new CumulativeResultView(cumulativeResultData));
            }

            return PerformLoadingOperation(null, LoadingOperation, null, null);

        }

        private Task OnToggleFavorite()
        {
            async Task LoadingOperation()
            {
                // IsMarked changes only after the service call returns, so a call that throws
                // leaves both the flag and the star as they were.
                if (Result.IsMarked)
                {
                    await _service.RemoveFromFavoritesAsync(new ResultService.MarkAsNotFavoriteArgs(new List<int> { Result.Id }));
                    Result.IsMarked = false;
                }
                else
                {
                    await _service.AddToFavoritesAsync(new ResultService.MarkAsFavoriteArgs(new List<int> { Result.Id }));
                    Result.IsMarked = true;
                }

                UpdateToggleFavoriteIcon();
            }


            return PerformLoadingOperation(null, LoadingOperation, null, null);
        }

        /// <summary>
        /// Needs Result to be set, so it is not usable after the parameterless constructor.
        /// </summary>
        private void UpdateToggleFavoriteIcon()
        {
            ToggleFavoriteIcon = Result.IsMarked ? _removeFromFavoritesIcon : _addToFavoritesIcon;
        }

        private FontImageSource _toggleFavoriteIcon;
        public FontImageSource ToggleFavoriteIcon { get => _toggleFavoriteIcon; set => SetProperty(ref _toggleFavoriteIcon, value); }
        #endregion

    }

}
