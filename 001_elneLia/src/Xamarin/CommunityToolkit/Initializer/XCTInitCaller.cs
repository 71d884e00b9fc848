namespace Xamarin.CommunityToolkit.Initializer
{
    /// <summary>
    /// An internal class to perform a call to <code>Xamarin.CommunityToolkit.Helpers.XCT.Init().</code>.
    /// </summary>
    sealed class XCTInitCaller
    {
        /// <summary>
        /// Instance method so the call can be made through an object rather than by naming the
        /// static helper directly.
        /// </summary>
        public void CallInit()
        {
            // Does the actual initialization call.
            Xamarin.CommunityToolkit.Helpers.XCT.Init();
        }
    }
}
