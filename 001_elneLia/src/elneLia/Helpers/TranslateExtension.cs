/*
 * XAML markup extension that looks the Text key up in the app's resource file, using the culture
 * set by the Multilingual plugin. When no entry exists, it falls back to the key itself.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Plugin.Multilingual;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Helpers
{
    [ContentPropertyAttribute("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "elneLia.Resources.AppResources";

        /// <summary>
        /// The ResourceManager is built once, on first use, and then shared by every instance.
        /// </summary>
        private static readonly Lazy<ResourceManager> ResMgr = new Lazy<ResourceManager>(() => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));
        
        public string Text { get; set; }
        
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key gives an empty string instead of a lookup.
            if (Text == null)
                return "";

            CultureInfo ci = CrossMultilingual.Current.CurrentCultureInfo;
            string translation = ResMgr.Value.GetString(Text, ci);

            if (translation == null) 
                translation = Text;

            return translation;
        }
    }
}
