// Stands in for Plugin.DeviceInfo: the phone's id. The device makes one the first time it is asked (16 hex digits, like
// an Android id) and keeps it in the file device-id of its storage folder (Xamarin.Essentials.FileSystem.AppDataDirectory),
// so each device keeps its own id.
using System;
using System.IO;
using Xamarin.Essentials;

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new DeviceInfoImplementation();
    }

    public interface IDeviceInfo
    {
        string Id { get; }
    }

    internal sealed class DeviceInfoImplementation : IDeviceInfo
    {
        static readonly object Gate = new object();

        public string Id
        {
            get
            {
                lock (Gate)
                {
                    var path = Path.Combine(FileSystem.AppDataDirectory, "device-id");
                    if (File.Exists(path))
                        return File.ReadAllText(path).Trim();

                    var id = Guid.NewGuid().ToString("N").Substring(0, 16);
                    File.WriteAllText(path, id);
                    return id;
                }
            }
        }
    }
}
