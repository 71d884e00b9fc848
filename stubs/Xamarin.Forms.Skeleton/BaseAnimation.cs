// Stands in for Xamarin.Forms.Skeleton's BaseAnimation: the animation a busy skeleton view plays. A headless phone
// draws no motion; it can read which animation it is.
namespace Xamarin.Forms.Skeleton
{
    public class BaseAnimation
    {
        public BaseAnimation(AnimationTypes type)
        {
            Type = type;
        }

        public AnimationTypes Type { get; }
    }
}
