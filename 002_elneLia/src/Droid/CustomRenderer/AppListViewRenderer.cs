/*
 * Android list view renderer that lets AppListView ask which rows are on screen. On attach it
 * gives the element a delegate to GetVisibleItemInfos and removes that delegate from any element
 * it replaces. The delegate walks the native list's current child views and maps each visible one
 * to its adapter position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using elneLia.Utils;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AppListView), typeof(AppListViewRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    public class AppListViewRenderer : ListViewRenderer
    {
        /// <summary>
        /// Scratch buffer reused by each query; it is cleared at the start and a copy is returned,
        /// so callers never hold the live list.
        /// </summary>
        private readonly System.Collections.Generic.List<VisibleListViewItemInfo> _visibleItemInfos = new System.Collections.Generic.List<VisibleListViewItemInfo>();
        public AppListViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
            base.OnElementChanged(e);

            _visibleItemInfos.Clear();

            if (e.OldElement is AppListView previousAppListView)
            {
                // Removing the delegate stops the old element from querying this renderer's
                // control.
                previousAppListView.VisibleItemInfosRequested = null;
            }

            if (e.NewElement is AppListView appListView)
            {
                appListView.VisibleItemInfosRequested = GetVisibleItemInfos;
            }
        }

        private System.Collections.Generic.IReadOnlyList<VisibleListViewItemInfo> GetVisibleItemInfos()
        {
            var listView = Control;
            if (listView == null)
            {
                return System.Array.Empty<VisibleListViewItemInfo>();
            }

            _visibleItemInfos.Clear();

            // ChildCount covers only the rows currently inflated, not the whole adapter, so
            // positions come from GetPositionForView; e.g. after scrolling, child 0 may map to
            // position 12.
            for (int i = 0; i < listView.ChildCount; i++)
            {
                View child = listView.GetChildAt(i);
                if (child != null && child.Visibility == ViewStates.Visible)
                {
                    int position = listView.GetPositionForView(child);
                    if (position != AdapterView.InvalidPosition)
                    {
                        _visibleItemInfos.Add(new VisibleListViewItemInfo(-1, position));
                    }
                }
            }

            return _visibleItemInfos.ToArray();
        }
    }
}
