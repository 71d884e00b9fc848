// Stands in for Xamarin.CommunityToolkit's RemoveBorderEffect, so the namespace Xamarin.CommunityToolkit.Effects that
// the app imports exists. No platform effect is registered for it, so it changes nothing.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    public class RemoveBorderEffect : RoutingEffect
    {
        public RemoveBorderEffect() : base("Xamarin.CommunityToolkit.RemoveBorderEffect")
        {
        }
    }
}
