/*
 * Pulses a skeleton placeholder's opacity between 0.5 and 0.9 in 500 ms fades, and restores full
 * opacity when stopped; one shared instance is exposed.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class ShimmerAnimation : SkeletonAnimation
    {
        public static readonly ShimmerAnimation Instance = new ShimmerAnimation();

        protected override async Task<bool> Animate(VisualElement element)
        {
            // A fully opaque element jumps straight to 0.5, while an element already dimmed by a
            // previous cycle fades down instead.
            if (element.Opacity == 1)
            {
                element.Opacity = 0.5;
            }
            else
            {
                await element.FadeTo(0.5, 500);
            }

            await element.FadeTo(0.9, 500);
            return true;
        }

        protected override Task StopAnimation(VisualElement element)
        {
            element.AbortAnimation("FadeTo");
            element.Opacity = 1;
            return Task.CompletedTask;
        }
    }
}
