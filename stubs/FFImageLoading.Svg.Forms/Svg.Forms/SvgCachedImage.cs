// Stands in for FFImageLoading.Svg.Forms' SvgCachedImage: a view showing an SVG image. A string source (from XAML,
// a binding, or the implicit string-to-ImageSource conversion, which makes a FileImageSource) is resolved as
// ResourceUri.ToImageSource does, so "resource://Name" becomes that embedded resource.
using System;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(SvgCachedImage),
            coerceValue: (b, value) => Resolve((ImageSource)value));

        public static readonly BindableProperty AspectProperty = BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(SvgCachedImage), Aspect.AspectFit);

        [TypeConverter(typeof(SvgImageSourceConverter))]
        public ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public Aspect Aspect
        {
            get => (Aspect)GetValue(AspectProperty);
            set => SetValue(AspectProperty, value);
        }

        static ImageSource Resolve(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file when file.File != null && Uri.TryCreate(file.File, UriKind.Absolute, out var uri) && uri.Scheme != Uri.UriSchemeFile:
                    return ResourceUri.ToImageSource(file.File);
                case UriImageSource web when web.Uri != null && ResourceUri.IsResourceUri(web.Uri.OriginalString):
                    return ResourceUri.ToImageSource(web.Uri.OriginalString);
                default:
                    return source;
            }
        }
    }
}
