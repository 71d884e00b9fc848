/*
 * Supplies the star glyph string and resolves the FontAwesome font family name for a style by
 * reading an OnPlatform<string> resource from the application resources.
 */
using Xamarin.Forms;

namespace elneLia.Helpers
{
    public static class FontAwesomeHelper
    {		
        public static string StarIconUnicode { 
            get 
            { 
                return "\uf005";
            }
        }        

        public static string GetFontFamily(FontAwesomeType type) {
            switch(type) {
                case FontAwesomeType.Solid:
                    return GetFontFamilyByResourceName("FontAwesome");
                default:
                    // Every type other than Solid falls back to the regular font resource.
                    return GetFontFamilyByResourceName("FontAwesomeRegular");
            }
        }

        private static string GetFontFamilyByResourceName(string fontResourceName) 
        {
            OnPlatform<string> fontNames = (OnPlatform<string>)Application.Current.Resources[fontResourceName];
            // Any platform other than iOS gets the Android value of the resource.
            return Device.RuntimePlatform == Device.iOS ? fontNames.iOS : fontNames.Android;
        }
    }
}
