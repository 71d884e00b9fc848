// Stands in for Xamarin.Forms.Skeleton's BaseAnimation: the animation a busy skeleton view plays. A headless phone
// draws no motion; it can read which animation it is.
namespace Xamarin.Forms.Skeleton
{
    public class BaseAnimation
    {
        public BaseAnimation(AnimationTypes type, uint interval = 500)
        {
            Type = type;
            Interval = interval;
        }

        public AnimationTypes Type { get; }

        /// <summary>
        /// Milliseconds for one round of the animation.
        /// </summary>
        public uint Interval { get; }
    }
}
