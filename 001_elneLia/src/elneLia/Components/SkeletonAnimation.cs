using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Base of the animations that a view in skeleton state plays while its data loads.
    /// </summary>
    public abstract class SkeletonAnimation
    {
        /// <summary>
        /// Plays one round of the animation on the element; returns whether it ran.
        /// </summary>
        protected abstract Task<bool> Animate(VisualElement element);

        /// <summary>
        /// Stops the animation and restores the element.
        /// </summary>
        protected abstract Task StopAnimation(VisualElement element);

        public Task<bool> Run(VisualElement element) => Animate(element);

        public Task Stop(VisualElement element) => StopAnimation(element);
    }
}
