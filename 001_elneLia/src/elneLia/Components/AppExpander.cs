using Xamarin.CommunityToolkit.UI.Views;

namespace elneLia.Components
{
    /// <summary>
    /// The app's expander; styles target this type (e.g. the main menu's expanders).
    /// </summary>
    public class AppExpander : Expander
    {
    }
}
