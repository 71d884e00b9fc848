/*
 * Holds the display state for one news entry, built from a list response item, from a single news
 * response, or as a skeleton placeholder while data loads. Both public constructors copy the same
 * fields and preformat the creation timestamp into separate date and time strings. ShowTeaser and
 * TextType are derived from Preview and IsContentFormatted. Setting IsOpen also sets
 * OpenStateColor, which is how a selected row gets highlighted or cleared.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Utils;
using elneLia.ViewModels;
using System;
using Xamarin.Forms;

namespace elneLia.Views.News
{
    public class NewsEntryViewModel : ObservableObject, IOpenableViewModel, ISkeletonableViewModel
    {
        #region fields

        private bool _isSkeleton;

        private bool _isOpen = false;

        #endregion

        #region static methods
        /// <summary>
        /// Builds a placeholder entry with fixed filler text; only index 0 gets a 60-character
        /// preview, so ShowTeaser is true for the first skeleton row and false for the rest. Id
        /// stays 0 because it has no setter.
        /// </summary>
        public static NewsEntryViewModel CreateAsSkeleton(int idx)
        {
            return new NewsEntryViewModel
            {
                IsSkeleton = true,
                CreatedBy = "XXXXXXXXXXX",
                Title = "XXXXXXXXXXXXX",
                Preview = idx == 0 ? "".PadLeft(60, 'X') : "",
                CreatedDate = "01.01.2000",
                ImageSource = ResourceUtils.SkeletonImageSource
            };
        }
        #endregion

        #region fields

        private Xamarin.Forms.Color _openStateColor = Color.Transparent;

        #endregion

        #region Constructors

        /// <summary>
        /// Used only by CreateAsSkeleton, which fills the fields through its object initializer.
        /// </summary>
        private NewsEntryViewModel()
        {
        }

        /// <summary>
        /// Takes the body straight from the list item; item.CreatedBy must be non-null, or reading
        /// Fullname throws.
        /// </summary>
        public NewsEntryViewModel(NewsGetListResponseEntry item, string preview)
        {
            Id = item.Id;
            Title = item.Title;
            Importance = item.Importance;
            Preview = preview;
            Content = item.Content;
            IsContentFormatted = item.IsContentFormatted;
            CreatedBy = item.CreatedBy.Fullname;
            Created = item.Created;
            // "d" gives the current culture's short date pattern, and "HH:mm" gives a 24-hour time
            // such as 14:05.
            CreatedDate = item.Created.ToString("d");
            CreatedTime = item.Created.ToString("HH:mm");
        }

        /// <summary>
        /// Unlike the list constructor, this one takes the body from the content argument rather
        /// than from the response, so the caller decides the body text.
        /// </summary>
        public NewsEntryViewModel(NewsGetResponse news, string preview, string content)
        {
            Id = news.Id;
            Importance = news.Importance;
            Title = news.Title;
            Preview = preview;
            Content = content;
            IsContentFormatted = news.IsContentFormatted;
            CreatedBy = news.CreatedBy.Fullname;
            Created = news.Created;
            CreatedDate = news.Created.ToString("d");
            CreatedTime = news.Created.ToString("HH:mm");
        }
        #endregion

        #region Properties

        public int Id { get; }

        public NewsImportance Importance { get; set; }

        public string Title { get; set; }

        public string CreatedBy { get; set; }

        public DateTime Created { get; set; }

        public string CreatedDate { get; set; }

        public string CreatedTime { get; set; }

        public string Content { get; set; }

        public bool IsContentFormatted { get; set; }

        public string Preview { get; set; }

        public bool ShowTeaser => !string.IsNullOrEmpty(Preview);

        public TextType TextType => IsContentFormatted ? TextType.Html : TextType.Text;

        public bool IsSkeleton
        {
            get => _isSkeleton;
            set => SetProperty(ref _isSkeleton, value);
        }

        public bool IsSvgImage { get; set; }

        public FFImageLoading.Svg.Forms.SvgImageSource SvgImageSource { get; set; }

        public ImageSource ImageSource { get; set; }

        public bool IsOpen
        {
            get => _isOpen;
            // The callback keeps OpenStateColor in step, switching between the selected-row
            // background and transparent.
            set => SetProperty(ref _isOpen, value, () =>
            {
                OpenStateColor = IsOpen ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
            });
        }

        public Color OpenStateColor
        {
            get => _openStateColor;
            set => SetProperty(ref _openStateColor, value);
        }
        #endregion
    }
}
