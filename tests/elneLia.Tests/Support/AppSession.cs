using System;
using System.IO;
using System.Text.RegularExpressions;
using elneLia.Phone.Start;
using fenlaNex.Web.Api.V3;
using Xamarin.Essentials;

namespace elneLia.Tests.Support
{
    /// <summary>
    /// The app started on the phone stand-in (as MainActivity starts it), on a device folder of its own (a fresh temp
    /// folder, or a given one to start the same device again), talking to the given server.
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        private static readonly string[] Variables = { FileSystem.DeviceFolderVariable, FenlaNexAPIv3.BaseUriVariable, "HOME" };

        private readonly string[] _saved = Array.ConvertAll(Variables, Environment.GetEnvironmentVariable);
        private readonly bool _ownsDevice;

        public AppSession(ServerStandIn server, string deviceFolder = null)
        {
            _ownsDevice = deviceFolder == null;
            DeviceFolder = deviceFolder ?? Directory.CreateTempSubdirectory("elneLia.Tests.").FullName;
            Environment.SetEnvironmentVariable(FileSystem.DeviceFolderVariable, DeviceFolder);
            Environment.SetEnvironmentVariable(FenlaNexAPIv3.BaseUriVariable, server.Url);
            Phone = new elneLia.Phone.Phone(Path.Combine(DeviceFolder, "store"));
            AppStart.Start(Phone);
        }

        public string DeviceFolder { get; }

        public elneLia.Phone.Phone Phone { get; }

        public string Execute(string command) => Phone.Execute(command);

        public string Screen() => Phone.Screen();

        /// <summary>
        /// The number of the first usable element whose line holds the text; else of the first usable element after a
        /// line that holds it (an entry under its label).
        /// </summary>
        public static int Number(string screen, string text)
        {
            var lines = screen.Split('\n');
            foreach (var line in lines)
            {
                var match = Regex.Match(line, @"^\s*\[(\d+)\]");
                if (match.Success && line.Contains(text))
                    return int.Parse(match.Groups[1].Value);
            }
            var found = false;
            foreach (var line in lines)
            {
                var match = Regex.Match(line, @"^\s*\[(\d+)\]");
                if (found && match.Success)
                    return int.Parse(match.Groups[1].Value);
                found |= line.Contains(text);
            }
            throw new InvalidOperationException($"no element \"{text}\" on the screen:\n{screen}");
        }

        public int Number(string text) => Number(Screen(), text);

        public void Dispose()
        {
            Phone.Dispose();
            for (var i = 0; i < Variables.Length; i++)
                Environment.SetEnvironmentVariable(Variables[i], _saved[i]);
            if (_ownsDevice)
                Directory.Delete(DeviceFolder, true);
        }
    }
}
