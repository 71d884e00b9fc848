/*
 * Expands or collapses a menu section. It rotates an accessory label, fades the section's
 * container, recolors the label and swaps the header style from application resources, then sets
 * the container's visibility. The two overloads repeat this for a Grid or a StackLayout.
 */
using Xamarin.Forms;

namespace elneLia.Views.Menu.MenuPartialPages
{
    public static class CollapsedView
    {
        public static void Collapse(bool collapse, Label accessoir, Grid grid, Label headerLabel)
        {
            // False expands: the label turns to 90 degrees in 180 ms and the container fades in
            // over 200 ms; these animations are not awaited.
            if (!collapse)
            {
                accessoir.RotateTo(90, 180, Easing.Linear);
                grid.FadeTo(1, 200, Easing.SinIn);
                // A missing resource key throws instead of falling back.
                accessoir.TextColor = (Color)Application.Current.Resources["Default"];
                headerLabel.Style = (Style)Application.Current.Resources["MenuHeaderLabelGreen"];
            }
            else
            {
                accessoir.RotateTo(0, 180, Easing.Linear);
                grid.FadeTo(0, 200, Easing.SinOut);
                accessoir.TextColor = (Color)Application.Current.Resources["AccessoirColor"];
                headerLabel.Style = (Style)Application.Current.Resources["MenuHeaderLabelGray"];
            }
            // Runs at once, while the animations are still starting.
            grid.IsVisible = !collapse;
        }

        public static void Collapse(bool collapse, Label accessoir, StackLayout stackLayout, Label headerLabel)
        {
            if (!collapse)
            {
                accessoir.RotateTo(90, 180, Easing.Linear);
                stackLayout.FadeTo(1, 200, Easing.SinIn);
                accessoir.TextColor = (Color)Application.Current.Resources["Default"];
                headerLabel.Style = (Style)Application.Current.Resources["MenuHeaderLabelGreen"];
            }
            else
            {
                accessoir.RotateTo(0, 180, Easing.Linear);
                stackLayout.FadeTo(0, 200, Easing.SinOut);
                accessoir.TextColor = (Color)Application.Current.Resources["AccessoirColor"];
                headerLabel.Style = (Style)Application.Current.Resources["MenuHeaderLabelGray"];
            }
            // Same immediate visibility change as the Grid overload.
            stackLayout.IsVisible = !collapse;
        }
    }
}
