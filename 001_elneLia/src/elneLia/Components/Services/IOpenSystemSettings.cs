namespace elneLia.Components.Services
{
    /// <summary>
    /// Opens the system settings of the app.
    /// </summary>
    public interface IOpenSystemSettings
    {
        void OpenSettings();
    }
}
