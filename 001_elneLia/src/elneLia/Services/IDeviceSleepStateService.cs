namespace elneLia.Services
{
    /// <summary>
    /// Whether the app is currently sleeping (in the background).
    /// </summary>
    public interface IDeviceSleepStateService
    {
        bool IsSleeping { get; }
    }
}
