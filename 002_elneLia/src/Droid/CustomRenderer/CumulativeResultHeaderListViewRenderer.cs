/*
 * Collection view renderer that blocks touch scrolling of the cumulative results header list
 * unless its IsScrollable flag is set.
 */
using Android.Content;
using Android.Views;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using elneLia.Views.Results.Cumulative.Components;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(CumulativeResultHeaderListView), typeof(CumulativeResultHeaderListViewRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    public class CumulativeResultHeaderListViewRenderer : CollectionViewRenderer
    {
        public CumulativeResultHeaderListViewRenderer(Context context) : base(context)
        { }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Returns false when the element is not the header list or scrolling is off; the base
            // handler then never sees the event, so the gesture is neither intercepted nor
            // consumed.
            return (Element is CumulativeResultHeaderListView headerListView && headerListView.IsScrollable) && base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            return (Element is CumulativeResultHeaderListView headerListView && headerListView.IsScrollable) && base.OnTouchEvent(ev);
        }
    }
}
