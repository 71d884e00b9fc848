// Stands in for Xamarin.CommunityToolkit's MediaSource, so the namespace Xamarin.CommunityToolkit.Core that the app
// imports exists. The app uses no type of it.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Core
{
    public abstract class MediaSource : Element
    {
    }
}
