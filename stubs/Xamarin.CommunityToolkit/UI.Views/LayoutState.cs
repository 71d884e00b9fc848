// Stands in for Xamarin.CommunityToolkit's LayoutState: the states a StateLayout can show a StateView for.
namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum LayoutState
    {
        None,
        Loading,
        Saving,
        Success,
        Error,
        Empty,
        Custom
    }
}
