// Stands in for Xamarin.Essentials' AppInfo: the running app's name and version, read from its assembly (the assembly of
// Application.Current; before there is one, the loaded assembly named elneLia, else the entry assembly).
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        const string AppAssemblyName = "elneLia";

        public static string Name
        {
            get
            {
                var assembly = AppAssembly;
                return assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? assembly.GetName().Name;
            }
        }

        /// <summary>
        /// The informational version without its "+source revision" part, as a phone shows the version name.
        /// </summary>
        public static string VersionString
        {
            get
            {
                var assembly = AppAssembly;
                var version = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                              ?? assembly.GetName().Version.ToString();
                var plus = version.IndexOf('+');
                return plus < 0 ? version : version.Substring(0, plus);
            }
        }

        public static Version Version => Version.TryParse(VersionString, out var version) ? version : AppAssembly.GetName().Version;

        static Assembly AppAssembly
            => Application.Current?.GetType().Assembly
               ?? AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == AppAssemblyName)
               ?? Assembly.GetEntryAssembly();
    }
}
