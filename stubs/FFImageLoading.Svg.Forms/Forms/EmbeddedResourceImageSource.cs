// Stands in for FFImageLoading.Forms' EmbeddedResourceImageSource: an image read from an assembly's embedded resource.
// Its Uri is "resource://<resource name>?assembly=<assembly name>" (a Uri lower-cases the host, so Uri.Host is the
// lower-cased resource name).
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class EmbeddedResourceImageSource : StreamImageSource
    {
        public EmbeddedResourceImageSource(string resourceName, Assembly assembly)
        {
            ResourceName = resourceName ?? throw new ArgumentNullException(nameof(resourceName));
            Assembly = assembly ?? throw new ArgumentNullException(nameof(assembly));
            Uri = new Uri($"{ResourceUri.Scheme}{resourceName}?assembly={Uri.EscapeDataString(assembly.GetName().Name)}");
            Stream = _ => Task.FromResult<Stream>(Assembly.GetManifestResourceStream(ResourceName));
        }

        public string ResourceName { get; }

        public Assembly Assembly { get; }

        public Uri Uri { get; }
    }
}
