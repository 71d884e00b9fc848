using System.Resources;
using elneLia.ViewModels.Validation;

namespace elneLia.Tests.Support
{
    /// <summary>
    /// The app's texts (Resources/AppResources.resx) by key, read as the internal AppResources class reads them.
    /// </summary>
    internal static class AppText
    {
        private static readonly ResourceManager Resources = new ResourceManager("elneLia.Resources.AppResources", typeof(ValidationUtils).Assembly);

        public static string Of(string key) => Resources.GetString(key) ?? throw new System.ArgumentException("No such text: " + key, nameof(key));
    }
}
