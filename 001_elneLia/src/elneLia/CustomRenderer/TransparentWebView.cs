using System;
using Xamarin.Forms;

namespace elneLia.CustomRenderer
{
    /// <summary>
    /// Plain subclass that a platform renderer can target by type. NavigationFinished runs each
    /// time a navigation has finished, or when OnNavigationFinished is called directly.
    /// </summary>
    public class TransparentWebView : WebView
    {
        public TransparentWebView()
        {
            Navigated += (s, e) => OnNavigationFinished();
        }

        public Action NavigationFinished { get; set; }

        public void OnNavigationFinished() => NavigationFinished?.Invoke();
    }
}
