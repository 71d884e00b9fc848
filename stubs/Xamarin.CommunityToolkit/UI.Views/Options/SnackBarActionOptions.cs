// Stands in for Xamarin.CommunityToolkit's SnackBarActionOptions: a button on a snackbar and what tapping it runs.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class SnackBarActionOptions
    {
        public string Text { get; set; }

        public Color ForegroundColor { get; set; } = Color.Default;

        public Font Font { get; set; } = Font.Default;

        public Func<Task> Action { get; set; }
    }
}
