namespace elneLia.Services
{
    /// <summary>
    /// Android only: protects the app's screens from screenshots and from showing in the list of
    /// recent apps.
    /// </summary>
    public interface IAndroidSecurityScreenService
    {
        bool AreScreenshotsEnabled { get; set; }

        void SetSecurityScreenEnabled(bool enabled);
    }
}
