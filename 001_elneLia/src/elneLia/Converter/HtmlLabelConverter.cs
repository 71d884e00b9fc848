using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Converter
{
    /// <summary>
    /// Turns a text with simple HTML into a <see cref="FormattedString"/> for Label.FormattedText:
    /// each &lt;a href="..."&gt;text&lt;/a&gt; becomes a tappable link span that opens the address,
    /// &lt;br&gt; becomes a line break, other tags are dropped and entities are decoded.
    /// </summary>
    public class HtmlLabelConverter : IValueConverter
    {
        private static readonly Regex LinkRegex = new Regex(@"<a\s+[^>]*?href\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a\s*>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex LineBreakRegex = new Regex(@"<br\s*/?>", RegexOptions.IgnoreCase);

        private static readonly Regex TagRegex = new Regex(@"<[^>]+>");

        /// <summary>
        /// A value that is not a string, including null, gives null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string html))
            {
                return null;
            }

            var formattedString = new FormattedString();
            var position = 0;
            foreach (Match link in LinkRegex.Matches(html))
            {
                AddTextSpan(formattedString, html.Substring(position, link.Index - position));
                AddLinkSpan(formattedString, WebUtility.HtmlDecode(link.Groups[1].Value), ToPlainText(link.Groups[2].Value));
                position = link.Index + link.Length;
            }

            AddTextSpan(formattedString, html.Substring(position));
            return formattedString;
        }

        /// <summary>
        /// One-way only; binding back yields null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;

        private static void AddTextSpan(FormattedString formattedString, string html)
        {
            var text = ToPlainText(html);
            if (text.Length > 0)
            {
                formattedString.Spans.Add(new Span { Text = text });
            }
        }

        /// <summary>
        /// The link is drawn in the DefaultLinkColor resource, underlined, and opens its address
        /// in the browser when tapped.
        /// </summary>
        private static void AddLinkSpan(FormattedString formattedString, string url, string text)
        {
            var linkSpan = new Span
            {
                Text = text.Length > 0 ? text : url,
                TextColor = (Color)Application.Current.Resources["DefaultLinkColor"],
                TextDecorations = TextDecorations.Underline
            };
            linkSpan.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(async () => await OpenUrlHelper.TryOpenUrl(linkSpan, url))
            });
            formattedString.Spans.Add(linkSpan);
        }

        private static string ToPlainText(string html)
        {
            var text = LineBreakRegex.Replace(html, "\n");
            text = TagRegex.Replace(text, string.Empty);
            return WebUtility.HtmlDecode(text);
        }
    }
}
