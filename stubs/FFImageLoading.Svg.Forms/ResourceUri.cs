// Stands in for FFImageLoading's handling of "resource://" image addresses: the part after the scheme (without a query)
// names an embedded resource of the app's assembly (Application.Current's, else the entry assembly).
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace FFImageLoading
{
    public static class ResourceUri
    {
        public const string Scheme = "resource://";

        public static bool IsResourceUri(string source)
            => source != null && source.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// "resource://elneLia.Resources.Images.a.svg?x=1" gives "elneLia.Resources.Images.a.svg".
        /// </summary>
        public static string GetResourceName(string source)
        {
            var name = source.Substring(Scheme.Length);
            var query = name.IndexOf('?');
            return query < 0 ? name : name.Substring(0, query);
        }

        /// <summary>
        /// The first of Application.Current's assembly and the entry assembly that has the resource; if neither has
        /// it, the first of them that exists.
        /// </summary>
        public static Assembly FindAssembly(string resourceName)
        {
            var candidates = new[] { Application.Current?.GetType().Assembly, Assembly.GetEntryAssembly() }
                .Where(a => a != null)
                .ToList();

            return candidates.FirstOrDefault(a => a.GetManifestResourceNames().Contains(resourceName))
                ?? candidates.FirstOrDefault();
        }

        /// <summary>
        /// The image source a string names: an embedded resource for "resource://", a download for an absolute http(s)
        /// address, else a file.
        /// </summary>
        public static ImageSource ToImageSource(string source)
        {
            if (string.IsNullOrWhiteSpace(source))
                return null;

            if (IsResourceUri(source))
            {
                var name = GetResourceName(source);
                return new Forms.EmbeddedResourceImageSource(name, FindAssembly(name));
            }

            if (Uri.TryCreate(source, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return new UriImageSource { Uri = uri };

            return new FileImageSource { File = source };
        }
    }
}
