// Stands in for Xamarin.Forms.Platform.Android's device info: an upright phone of 1080 x 2340 pixels at 2.75 pixels per
// unit (about 393 x 851 units).
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Phone.Platform
{
    public sealed class PhoneDeviceInfo : DeviceInfo
    {
        public const double Density = 2.75;

        public PhoneDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(1080, 2340);

        public override Size ScaledScreenSize => new Size(PixelScreenSize.Width / Density, PixelScreenSize.Height / Density);

        public override double ScalingFactor => Density;
    }
}
