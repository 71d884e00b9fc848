// Stands in for Xamarin.CommunityToolkit's ExpandDirection: the side of the header an Expander's content opens to.
namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum ExpandDirection
    {
        Down,
        Up,
        Left,
        Right
    }
}
