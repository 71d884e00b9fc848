// Stands in for Xamarin.Forms.Skeleton's AnimationTypes: the built-in skeleton animations.
namespace Xamarin.Forms.Skeleton
{
    public enum AnimationTypes
    {
        None,
        Fade,
        Beat,
        HorizontalShake,
        VerticalShake
    }
}
