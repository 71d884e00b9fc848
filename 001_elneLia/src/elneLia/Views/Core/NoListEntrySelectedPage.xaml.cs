/*
 * Placeholder page that shows a text and an SVG image. Its size-change handler caps the image at
 * 300 units wide and centers it, and it drops the cap once the image is narrower.
 */
using System;

using FFImageLoading.Svg.Forms;

using elneLia.Components;
using elneLia.Utils;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoListEntrySelectedPage : AppContentPage
    {
        /// <summary>
        /// Guards against re-entry, because changing WidthRequest or HorizontalOptions can raise
        /// SizeChanged again while the handler is still running.
        /// </summary>
        private bool _isLimitingImageWidth = false;

        private const int MaxImageWidth = 300;

        public NoListEntrySelectedPage(string text, string svgImageResourceUri)
        {
            BindingContext = new NoListEntrySelectedPageViewModel(text);
            InitializeComponent();

            _image.Source = ResourceUtils.CreateSvgImageSource(svgImageResourceUri);
        }

        void OnImageSizeChanged(object sender, EventArgs e)
        {
            if (!(sender is SvgCachedImage svgImage) || _isLimitingImageWidth)
            {
                return;
            }

            _isLimitingImageWidth = true;

            // Example: a width of 420 with a nonzero height gets WidthRequest 300 and is centered.
            // A width of 250 clears both settings back to their defaults. A width of exactly 300
            // leaves them unchanged.
            if (svgImage.Width > MaxImageWidth && svgImage.Height > 0)
            {
                svgImage.HorizontalOptions = LayoutOptions.Center;
                svgImage.WidthRequest = MaxImageWidth;
            }
            else if (svgImage.Width < MaxImageWidth)
            {
                svgImage.ClearValue(View.HorizontalOptionsProperty);
                svgImage.ClearValue(VisualElement.WidthRequestProperty);
            }

            _isLimitingImageWidth = false;
        }
    }

    internal class NoListEntrySelectedPageViewModel
    {
        public NoListEntrySelectedPageViewModel(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
