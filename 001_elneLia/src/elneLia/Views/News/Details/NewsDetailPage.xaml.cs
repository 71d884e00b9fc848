/*
 * Loads one news entry by id through the view model each time the page appears, builds a complete
 * HTML document from it and hands that document to the web view. The header holds the date, the
 * author, an optional image and the title, and the entry's content follows as markup. An image
 * backed by an embedded resource is read from the app assembly's manifest resources and inlined as
 * a base64 SVG data URI. If loading leaves no entry, the web view keeps whatever it showed before.
 */
using System;
using System.IO;
using System.Net;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Resources;
using elneLia.Components;

namespace elneLia.Views.News.Details
{
    public partial class NewsDetailsPage : AppContentPage
    {
        readonly NewsDetailsPageViewModel _vm;
        readonly int _newsId;

        public NewsDetailsPage(int newsId)
        {
            _newsId = newsId;
            // The view model is assigned before InitializeComponent, so the XAML's bindings
            // already find their source when they are created.
            BindingContext = _vm = new();
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
        
            // The id captured in the constructor is reloaded on every appearance, so the page is
            // rebuilt each time it comes back into view.
            await _vm.LoadNews(_newsId);
            if (_vm.News == null)
                return;
                
            // CSS braces are doubled because the string is interpolated; title and author are
            // HTML-encoded, while Content is inserted unchanged and so renders as markup. The img
            // tag is written only when the SVG source is an embedded resource image source, and
            // otherwise an empty string takes its place.
            var html = $@"<!DOCTYPE html>
                <html>
                    <head>
                        <title>news</title>
                        <meta name='viewport' content='width=device-width, height=device-height, initial-scale=1.0'>
                        <style>
                            @font-face {{
                                font-family: OpenSansRegular;
                                src: url('Fonts/OpenSans-Regular.ttf');
                            }}
                            @font-face {{
                                font-family: OpenSansSemiBold;
                                src: url('Fonts/OpenSans-SemiBold.ttf');
                            }}
                            body {{ padding: 7px 7px; }}
                            div.header {{
                            }}
                            img.news {{
                                display: block;                              
                                height: 200px;
                                margin-left: auto;
                                margin-right: auto;
                                margin-top: 15px;
                                margin-bottom: 15px;
                            }}
                            div.info {{
                                display: flex;
                                justify-content: space-between;
                                
                            }}
                            div.light-text {{
                                font-family: OpenSansRegular;
                                font-size: 12px;
                                color: #646363;
                            }}
                            div.title {{
                                font-family: OpenSansSemiBold;    
                                font-size: 18px;
                               
                                color: #3C3C3B;
                                margin-bottom: 15px;
                            }}
                        </style>
                    </head>
                    <body>
                        <div class='header'>
                            <div class='info'>
                                <div class='light-text createdOn'>{_vm.News.CreatedDate}</div>
                                <div class='light-text createdBy'>{WebUtility.HtmlEncode(_vm.News.CreatedBy)}</div>
                            </div>
                            {(_vm.News.SvgImageSource?.ImageSource is FFImageLoading.Forms.EmbeddedResourceImageSource src ? $"<img class='news' title='news' src='data:image/svg+xml;base64," + ImageSourceToBase64(src) + $"'>" : "")}
                            <div class='title'>{WebUtility.HtmlEncode(_vm.News.Title)}</div>
                        </div>
                        <div class='content'>
                            {_vm.News.Content}
                        </div>
                    </body>
                </html>";
            // Each appearance assigns a fresh HtmlWebViewSource, which replaces the previously
            // rendered document.
            _webView.Source = new HtmlWebViewSource
            {
                Html = html
            };
        }

        /// <summary>
        /// System.Uri lowercases the host, but manifest resource names are case-sensitive, so the
        /// namespace prefix is given back its casing: a host of "elnelia.resources.images.x.svg"
        /// becomes "elneLia.Resources.Images.x.svg". The rest of the name must already match the
        /// resource in lowercase; the resource stream is then copied into memory and returned as
        /// base64.
        /// </summary>
        static string ImageSourceToBase64(FFImageLoading.Forms.EmbeddedResourceImageSource streamImageSource)
        {
            var path = streamImageSource.Uri.Host.Replace("elnelia.resources.images", "elneLia.Resources.Images");

            using var stream = typeof(App).Assembly.GetManifestResourceStream(path);
            using var memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            return Convert.ToBase64String(memoryStream.ToArray());
        }
    }
}
