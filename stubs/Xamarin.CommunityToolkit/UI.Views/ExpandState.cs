// Stands in for Xamarin.CommunityToolkit's ExpandState: where an Expander is between collapsed and expanded.
namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum ExpandState
    {
        Expanding,
        Expanded,
        Collapsing,
        Collapsed
    }
}
