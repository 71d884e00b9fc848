// Stands in for the Android head's 002_elneLia/src/Droid/Services/DynamicSizeService.Android.cs: units to the phone's
// pixels, at its density.
using elneLia.Components.Services;
using elneLia.Phone.Platform;

namespace elneLia.Phone.Start.Services
{
    public sealed class NativeSizeService : INativeSizeService
    {
        public float GetNativeFontSize(float size) => (float)(size * PhoneDeviceInfo.Density);
    }
}
