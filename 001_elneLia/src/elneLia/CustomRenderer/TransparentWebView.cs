using Xamarin.Forms;

namespace elneLia.CustomRenderer
{
    /// <summary>
    /// Plain subclass that a platform renderer can target by type.
    /// </summary>
    public class TransparentWebView : WebView
    {
        public TransparentWebView()
        {
            
        }
    }
}
