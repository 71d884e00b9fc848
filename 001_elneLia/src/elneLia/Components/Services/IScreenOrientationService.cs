namespace elneLia.Components.Services
{
    /// <summary>
    /// Applies the screen orientations the app supports on the device.
    /// </summary>
    public interface IScreenOrientationService
    {
        void SetSupportedScreenOrientation();
    }
}
