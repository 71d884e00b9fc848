// Stands in for Xamarin.CommunityToolkit's MessageOptions: a snackbar's message and how it is drawn.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class MessageOptions
    {
        public string Message { get; set; }

        public Color Foreground { get; set; } = Color.Default;

        public Font Font { get; set; } = Font.Default;
    }
}
