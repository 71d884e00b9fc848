// Stands in for FFImageLoading.Svg.Forms' SvgImageSource: an SVG image source read from another image source. Nothing
// draws it, so the size to draw the vector at is not kept.
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgImageSource : ImageSource
    {
        public SvgImageSource(ImageSource imageSource, double vectorWidth, double vectorHeight, bool useDipUnits)
        {
            ImageSource = imageSource;
        }

        /// <summary>
        /// Where the SVG document is read from.
        /// </summary>
        public ImageSource ImageSource { get; }

        public override bool IsEmpty => ImageSource == null || ImageSource.IsEmpty;
    }
}
