/*
 * Classifies Expander directions: Up and Down are vertical, and Down and Right count as regular
 * order while Up and Left do not.
 */
using Xamarin.CommunityToolkit.UI.Views;

namespace elneLia.Components
{
    static class ExpandDirectionExtensions
    {
        public static bool IsVertical(this ExpandDirection orientation)
            => orientation == ExpandDirection.Up || orientation == ExpandDirection.Down;

        public static bool IsRegularOrder(this ExpandDirection orientation)
            => orientation == ExpandDirection.Down || orientation == ExpandDirection.Right;
    }
}
