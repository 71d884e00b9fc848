/*
 * Label that turns its text into a tappable link when Type is not None: it switches to the link
 * color, adds a tap recognizer once, and on tap builds a Uri from the text and opens it. Web links
 * open in the browser and email or phone links go through the system launcher, with the logout
 * delay extended before opening and reset if anything throws.
 */
using System;
using System.Threading.Tasks;
using elneLia.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class HyperlinkLabel : Label
    {
        public HyperlinkLabel()
        { }

        #region Bindable Properties
        public HyperlinkType Type
        {
            get { return (HyperlinkType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        private string MapTypeToUriScheme(HyperlinkType type)
        {
            return type switch
            {
                HyperlinkType.None => null,
                HyperlinkType.Url => null,
                HyperlinkType.Email => "mailto:",
                HyperlinkType.Phone => "tel:",
                _ => null,
            };
        }

        /// <summary>
        /// Switching back to None restores the default font color but keeps the recognizer; its
        /// command then cannot execute, and TryBuildUri returns null.
        /// </summary>
        private void OnTypeChanged(HyperlinkType newType)
        {
            if (newType != HyperlinkType.None)
            {
                TextColor = (Color)Application.Current.Resources["DefaultLinkColor"];

                if (GestureRecognizers.Count == 0) //only set up the click handler if there is none yet to avoid that the recognizer is added twice
                {
                    GestureRecognizers.Add(new TapGestureRecognizer //need to add them manualy since XAML style setters of GestureRecognizers that belong to HyperlinkLabel don't work
                    {
                        Command = new Command(async () => await TryOpenUri(), () => Type != HyperlinkType.None && TryBuildUri() != null)
                    });
                }
            }
            else
            {
                TextColor = (Color)Application.Current.Resources["DefaultFontColor"];
            }
        }

        private Uri TryBuildUri()
        {
            if (Type == HyperlinkType.None)
                return null;

            // A null prefix concatenates as empty, so for Url the string is just Text; with Type
            // Email and Text x the result is mailto:x.
            var uriString = MapTypeToUriScheme(Type) + Text;

            if (string.IsNullOrEmpty(uriString))
                return null;

            Uri uri;
            if (Type == HyperlinkType.Url)
            {
                if (!(Uri.TryCreate(uriString, UriKind.Absolute, out uri) || Uri.TryCreate("https://" + uriString, UriKind.Absolute, out uri)))
                    return null;

                if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                    return null;

                return uri;
            }
            else
            {
                if (Uri.TryCreate(uriString, UriKind.Absolute, out uri))
                    return uri;
            }

            return null;
        }

        private async Task TryOpenUri()
        {
            try
            {
                var uri = TryBuildUri();
                if (uri == null)
                    return;

                // Nothing opens when the platform reports that it cannot open the Uri.
                if (await Launcher.CanOpenAsync(uri))
                {
                    // Set a delay before logging out when this element is clicked the user will have more time to engage with the link
                    LogoutDelayHelper.SetLogoutDelayDuration(this, LogoutDelayHelper.UserActionDelayDuration);

                    if (Type == HyperlinkType.Url)
                        await Browser.OpenAsync(uri);
                    else
                        await Launcher.OpenAsync(uri);
                }
            }
            catch (Exception)
            {
                // Any exception from checking or opening is swallowed here, and the logout delay
                // is reset.
                LogoutDelayHelper.ResetLogoutDelayDuration(this);
            }
        }

        public static readonly BindableProperty TypeProperty;

        static HyperlinkLabel()
        {
            TypeProperty = BindableProperty.Create(
                nameof(Type),
                typeof(HyperlinkType),
                typeof(HyperlinkLabel),
                defaultValue: HyperlinkType.None,
                propertyChanged: (b, o, n) => (b as HyperlinkLabel).OnTypeChanged((HyperlinkType)n));
        }
        #endregion
    }
}
