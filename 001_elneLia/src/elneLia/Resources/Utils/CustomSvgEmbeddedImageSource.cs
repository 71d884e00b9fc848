/*
 * Image source for an embedded SVG resource that also reads the SVG's declared width and height
 * from its root element.
 */
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace elneLia.Resources.Utils
{
    public sealed class CustomSvgEmbeddedImageSource : EmbeddedResourceImageSource
    {
        /// <summary>
        /// Throws when the resource is missing. The explicit double conversion of XAttribute needs
        /// both attributes to be present and plain numbers, so a value with a unit such as "px"
        /// fails.
        /// </summary>
        public CustomSvgEmbeddedImageSource(string resourceName, Assembly resourceAssembly) : base(resourceName, resourceAssembly)
        {
            using Stream stream = resourceAssembly.GetManifestResourceStream(resourceName);

            if (stream == null)
                throw new System.ArgumentException($"Embedded resource not found ('{resourceName}').", nameof(resourceName));

            XDocument svgDocument = XDocument.Load(stream);
            var rootElement = svgDocument.Root;

            Width = (double)rootElement.Attribute("width");
            Height = (double)rootElement.Attribute("height");

        }

        public double Width { get; }

        public double Height { get; }
    }
}
