// Stands in for Xamarin.CommunityToolkit's StateView: the content a StateLayout shows for one state (and, for Custom,
// one custom state key).
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public class StateView : ContentView
    {
        public static readonly BindableProperty StateKeyProperty = BindableProperty.Create(nameof(StateKey), typeof(LayoutState), typeof(StateView), LayoutState.None);

        public static readonly BindableProperty CustomStateKeyProperty = BindableProperty.Create(nameof(CustomStateKey), typeof(string), typeof(StateView));

        public LayoutState StateKey
        {
            get => (LayoutState)GetValue(StateKeyProperty);
            set => SetValue(StateKeyProperty, value);
        }

        public string CustomStateKey
        {
            get => (string)GetValue(CustomStateKeyProperty);
            set => SetValue(CustomStateKeyProperty, value);
        }
    }
}
