// Stands in for FFImageLoading.Svg.Forms' SvgImageSource: an SVG image source with the size to draw the vector at.
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgImageSource : ImageSource
    {
        public SvgImageSource(ImageSource imageSource, double vectorWidth, double vectorHeight, bool useDipUnits)
        {
            ImageSource = imageSource;
            VectorWidth = vectorWidth;
            VectorHeight = vectorHeight;
            UseDipUnits = useDipUnits;
        }

        /// <summary>
        /// Where the SVG document is read from.
        /// </summary>
        public ImageSource ImageSource { get; }

        public double VectorWidth { get; }

        public double VectorHeight { get; }

        public bool UseDipUnits { get; }

        public override bool IsEmpty => ImageSource == null || ImageSource.IsEmpty;
    }
}
