/*
 * Switches an expander between expanded and collapsed: the header gets the branded or plain style
 * from the application resources, the chevron flips, and the content fades and is shown or hidden.
 * Both methods set the chevron's IsAnimationEnabled to the animate flag for the change and back to
 * true afterwards.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.Utils
{
    public static class ExpanderHelper
    {
        public static void UpdateExpander(bool isExpanded, ChevronIcon chevron, VisualElement content, Label header = null, bool animate = true)
        {
            chevron.IsAnimationEnabled = animate;
            if (isExpanded)
            {
                if (header != null)
                    header.Style = (Style)Application.Current.Resources["BrandedExpanderHeaderText"];

                chevron.IsExpanded = true;

                // FadeTo is not awaited, so IsVisible is set at the end right after the fade
                // begins.
                if (content != null && animate)
                    content.FadeTo(1, 200, Easing.SinIn);
            }
            else
            {
                if (header != null)
                    header.Style = (Style)Application.Current.Resources["ExpanderHeaderText"];

                chevron.IsExpanded = false;

                // When collapsing, the content is hidden at the end while this 200 ms fade-out is
                // still running.
                if (content != null && animate)
                    content.FadeTo(0, 200, Easing.SinOut);
            }
            chevron.IsAnimationEnabled = true;

            if (content != null)
                content.IsVisible = isExpanded;
        }

        public static async Task UpdateExpanderAsync(bool isExpanded, ChevronIcon chevron, VisualElement content, Label header = null, bool animate = true)
        {
            chevron.IsAnimationEnabled = animate;
            if (isExpanded)
            {
                if (header != null)
                    header.Style = (Style)Application.Current.Resources["BrandedExpanderHeaderText"];

                chevron.IsExpanded = true;

                if (content != null)
                {
                    // Opacity starts at 0 so the content fades in from invisible once it is shown.
                    if (animate)
                        content.Opacity = 0;    // Set initial value

                    content.IsVisible = true;

                    if (animate)
                        await content.FadeTo(1, 200, Easing.SinIn);
                }
            }
            else
            {
                if (header != null)
                    header.Style = (Style)Application.Current.Resources["ExpanderHeaderText"];

                chevron.IsExpanded = false;

                if (content != null)
                {
                    // Collapsing awaits a 100 ms fade-out before hiding the content, so the fade
                    // can be seen; expanding uses 200 ms.
                    if (animate)
                        await content.FadeTo(0, 100, Easing.SinOut);

                    content.IsVisible = false;
                }
            }

            chevron.IsAnimationEnabled = true;
        }
    }
}
