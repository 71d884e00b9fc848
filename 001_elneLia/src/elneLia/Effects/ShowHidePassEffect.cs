/*
 * Routing effect with no members of its own; its behaviour comes from the platform effect
 * registered under its id.
 */
using Xamarin.Forms;

namespace elneLia.Effects
{

    public class ShowHidePassEffect : RoutingEffect
    {
        public ShowHidePassEffect() : base("elneLia.Effects.ShowHidePassEffect")
        {
        }
    }
}
