// Stands in for Xamarin.Essentials' DeviceInfo: the stand-in phone, a virtual device without hardware of its own, named
// after the machine it runs on and reporting that machine's operating-system version.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Name => Environment.MachineName;

        public static string Model => "Headless Phone";

        public static string VersionString => Environment.OSVersion.Version.ToString();

        public static DeviceType DeviceType => DeviceType.Virtual;
    }

    public enum DeviceType
    {
        Unknown,
        Physical,
        Virtual
    }
}
