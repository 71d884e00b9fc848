// Stands in for Xamarin.CommunityToolkit's XCT initialiser. The stand-in's views need no platform renderers, so there
// is nothing to register.
namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}
