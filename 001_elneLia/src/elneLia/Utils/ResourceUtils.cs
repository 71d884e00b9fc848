/*
 * Builds embedded-resource names and URIs for images under the shared images prefix and turns SVG
 * URIs into image sources. The embedded source is created once per URI and reused on later
 * requests.
 */
using FFImageLoading.Svg.Forms;
using elneLia.Resources.Utils;
using System.Collections.Generic;
using Xamarin.Forms;

namespace elneLia.Utils
{
    static class ResourceUtils
    {
        /// <summary>
        /// nameof yields "elneLia", so the prefix is "elneLia.Resources.Images".
        /// </summary>
        private const string ImageResourcesPath = nameof(elneLia) + ".Resources.Images";

        public static string GetSvgImageResourceUri(string svgFileName)
            => $"resource://{ImageResourcesPath}.{svgFileName}";

        private static string GetImageResourceName(string fileName)
            => $"{ImageResourcesPath}.{fileName}";

        /// <summary>
        /// Keyed by the full URI including any query, so the same file requested with two different
        /// query strings gets two entries; entries are never removed.
        /// </summary>
        private static readonly Dictionary<string, CustomSvgEmbeddedImageSource> SvgEmbeddedImageSourceCache = new Dictionary<string, CustomSvgEmbeddedImageSource>();

        public static SvgImageSource CreateSvgImageSource(string svgResourceUri)
        {
            if (!SvgEmbeddedImageSourceCache.TryGetValue(svgResourceUri, out var embeddedImageSource))
            {
                embeddedImageSource = new CustomSvgEmbeddedImageSource
                    (ConvertSvgResourceUriToResourceName(svgResourceUri), typeof(ResourceUtils).Assembly);
                SvgEmbeddedImageSourceCache.Add(svgResourceUri, embeddedImageSource);
            }

            // A new SvgImageSource wraps the cached source on each call, sized to its Width and
            // Height.
            return new SvgImageSource(embeddedImageSource, embeddedImageSource.Width, embeddedImageSource.Height, true);
        }

        private static string ConvertSvgResourceUriToResourceName(string svgResourceUri)
        {
            var resourceName = svgResourceUri;
            var protocolIndex = "resource://";
            if (resourceName.StartsWith(protocolIndex))
                resourceName = resourceName[protocolIndex.Length..];

            // remove query string operator
            if (resourceName.Contains("?"))
                resourceName = resourceName.Substring(0, resourceName.IndexOf("?"));

            return resourceName;
        }

        private static ImageSource _skeletonImageSource;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static ImageSource SkeletonImageSource
            => _skeletonImageSource ??= ImageSource.FromResource(GetImageResourceName("skeleton-placeholder.png"), typeof(ResourceUtils).Assembly);
    }
}
