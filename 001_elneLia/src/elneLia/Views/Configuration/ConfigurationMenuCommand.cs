/*
 * Main menu entry that opens ConfigurationPage as a standalone page and passes its base the shell
 * context and the label "Settings".
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using elneLia.Utils;
using elneLia.Components;
using elneLia.Resources;
using elneLia.Views.Core;

namespace elneLia.Views.Configuration
{
    public sealed class ConfigurationMenuCommand : StandaloneOpenPageMainMenuCommand<ConfigurationPage>
    {
        public ConfigurationMenuCommand(IAppShellContext context) : base(context, "Settings") { }
    }
}
