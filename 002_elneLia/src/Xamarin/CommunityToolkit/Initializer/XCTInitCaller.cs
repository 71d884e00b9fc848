/*
 * Wraps XCT.Init from the Xamarin Community Toolkit in an instance method.
 */
using Xamarin.CommunityToolkit.Helpers;


namespace Xamarin.CommunityToolkit.Initializer
{
    sealed class XCTInitCaller
    {
        public void CallInit() => XCT.Init();
    }
}
