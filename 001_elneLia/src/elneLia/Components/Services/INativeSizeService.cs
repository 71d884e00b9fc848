namespace elneLia.Components.Services
{
    /// <summary>
    /// Converts sizes to the device's native units.
    /// </summary>
    public interface INativeSizeService
    {
        float GetNativeFontSize(float size);
    }
}
