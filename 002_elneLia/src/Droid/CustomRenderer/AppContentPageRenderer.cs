/*
 * Android page renderer that runs whenever a page is attached to it. It adds 10 units to the right
 * padding of master pages. It allows rotation while a cumulative results page is shown and
 * restricts it for every other page, then tells the main activity to reapply its supported
 * orientations.
 */
using Android.Content;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using elneLia.Views.Results.Cumulative;
using elneLia.Views;
using elneLia.Droid;

[assembly: ExportRenderer(typeof(AppContentPage), typeof(AppContentPageRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    internal class AppContentPageRenderer : PageRenderer
    {
        public AppContentPageRenderer(Context context) : base(context)
        { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is AppContentPage appContentPage && appContentPage.IsMaster)
            {
                // Adds to the existing right padding instead of replacing it; e.g. a right padding
                // of 8 becomes 18.
                var padding = appContentPage.Padding;
                appContentPage.Padding = new Thickness(padding.Left, padding.Top, (padding.Right + 10), padding.Bottom);
            }

            if (e.NewElement is CumulativeResultsPage cumulativeResultsPage)
            {
                var activity = (MainActivity)Xamarin.Forms.Forms.Context;
                ((App)Xamarin.Forms.Application.Current).RestrictRotation = false;
                activity.SetSupportedInterfaceOrientations();
            }

            // Also true when e.NewElement is null, as on detaching, so detaching any page
            // restricts rotation again.
            if (!(e.NewElement is CumulativeResultsPage))
            {
                var activity = (MainActivity)Xamarin.Forms.Forms.Context;
                ((App)Xamarin.Forms.Application.Current).RestrictRotation = true;
                activity.SetSupportedInterfaceOrientations();
            }
        }
    }
}
