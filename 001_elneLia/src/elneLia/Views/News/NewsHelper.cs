/*
 * Supplies one shared placeholder SVG image for news entries.
 */
using elneLia.Utils;
using elneLia.ViewModels;

using Xamarin.Forms;

namespace elneLia.Views.News
{
    internal static class NewsHelper
    {
        #region static properties

        private static FFImageLoading.Svg.Forms.SvgImageSource _defaultNewsEntryImageSource;
        /// <summary>
        /// Created on first access and reused for every later read.
        /// </summary>
        public static FFImageLoading.Svg.Forms.SvgImageSource DefaultNewsEntryImageSource => _defaultNewsEntryImageSource
            ?? (_defaultNewsEntryImageSource = ResourceUtils.CreateSvgImageSource(ResourceUtils.GetSvgImageResourceUri("news-image-placeholder-undraw-images.svg")));
        #endregion
    }
}
