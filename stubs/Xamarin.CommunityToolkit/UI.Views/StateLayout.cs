// Stands in for Xamarin.CommunityToolkit's StateLayout: attached properties that make a layout show, instead of its own
// children, the StateView whose StateKey (and, for Custom, CustomStateKey) matches the current state. With no match
// (or state None) the layout's own children are back.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public static class StateLayout
    {
        public static readonly BindableProperty CurrentStateProperty = BindableProperty.CreateAttached("CurrentState", typeof(LayoutState), typeof(StateLayout), LayoutState.None,
            propertyChanged: (b, o, n) => Update(b));

        public static readonly BindableProperty CurrentCustomStateKeyProperty = BindableProperty.CreateAttached("CurrentCustomStateKey", typeof(string), typeof(StateLayout), null,
            propertyChanged: (b, o, n) => Update(b));

        public static readonly BindableProperty StateViewsProperty = BindableProperty.CreateAttached("StateViews", typeof(IList<StateView>), typeof(StateLayout), null,
            defaultValueCreator: b =>
            {
                var views = new ObservableCollection<StateView>();
                views.CollectionChanged += (s, e) => Update(b);
                return views;
            });

        /// <summary>
        /// A layout's own children while one of its StateViews is shown instead.
        /// </summary>
        static readonly ConditionalWeakTable<Layout<View>, List<View>> OwnChildren = new ConditionalWeakTable<Layout<View>, List<View>>();

        public static LayoutState GetCurrentState(BindableObject b) => (LayoutState)b.GetValue(CurrentStateProperty);

        public static void SetCurrentState(BindableObject b, LayoutState value) => b.SetValue(CurrentStateProperty, value);

        public static string GetCurrentCustomStateKey(BindableObject b) => (string)b.GetValue(CurrentCustomStateKeyProperty);

        public static void SetCurrentCustomStateKey(BindableObject b, string value) => b.SetValue(CurrentCustomStateKeyProperty, value);

        public static IList<StateView> GetStateViews(BindableObject b) => (IList<StateView>)b.GetValue(StateViewsProperty);

        static void Update(BindableObject b)
        {
            if (!(b is Layout<View> layout))
                return;

            var state = GetCurrentState(b);
            var key = GetCurrentCustomStateKey(b);
            var views = GetStateViews(b);

            var match = state == LayoutState.None
                ? null
                : views.FirstOrDefault(v => v.StateKey == state && (state != LayoutState.Custom || v.CustomStateKey == key));
            var shown = layout.Children.OfType<StateView>().FirstOrDefault(v => views.Contains(v));

            if (match == shown)
                return;

            if (match != null)
            {
                if (shown == null)
                    OwnChildren.AddOrUpdate(layout, layout.Children.ToList());

                if (layout is Grid grid)
                {
                    Grid.SetRowSpan(match, System.Math.Max(1, grid.RowDefinitions.Count));
                    Grid.SetColumnSpan(match, System.Math.Max(1, grid.ColumnDefinitions.Count));
                }

                // The layout swaps to the StateView at once. The toolkit's StateLayout can instead
                // fade the change when its AnimateStateChanges is set.
                layout.Children.Clear();
                layout.Children.Add(match);
                return;
            }

            layout.Children.Clear();
            if (OwnChildren.TryGetValue(layout, out var own))
            {
                foreach (var child in own)
                    layout.Children.Add(child);
                OwnChildren.Remove(layout);
            }
        }
    }
}
