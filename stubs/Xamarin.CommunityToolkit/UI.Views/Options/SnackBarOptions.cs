// Stands in for Xamarin.CommunityToolkit's SnackBarOptions: a snackbar's message, actions, colour and how long it stays.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class SnackBarOptions
    {
        public MessageOptions MessageOptions { get; set; } = new MessageOptions();

        public TimeSpan Duration { get; set; } = TimeSpan.FromMilliseconds(3000);

        public Color BackgroundColor { get; set; } = Color.Default;

        public IEnumerable<SnackBarActionOptions> Actions { get; set; } = Array.Empty<SnackBarActionOptions>();
    }
}
