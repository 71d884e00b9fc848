/*
 * A plain WebView subclass that adds no behavior of its own.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public class NewsWebView : WebView
    {
        public NewsWebView() : base()
        {
        }
    }
}
