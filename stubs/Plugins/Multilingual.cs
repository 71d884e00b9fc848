// Stands in for Plugin.Multilingual: the culture the app shows its texts in. Until the app sets one it is the phone's
// language (CultureInfo.CurrentUICulture).
using System.Globalization;

namespace Plugin.Multilingual
{
    public static class CrossMultilingual
    {
        public static IMultilingual Current { get; } = new MultilingualImplementation();
    }

    public interface IMultilingual
    {
        CultureInfo CurrentCultureInfo { get; set; }
    }

    internal sealed class MultilingualImplementation : IMultilingual
    {
        CultureInfo _culture;

        public CultureInfo CurrentCultureInfo
        {
            get => _culture ?? CultureInfo.CurrentUICulture;
            set => _culture = value;
        }
    }
}
