/*
 * Shows a message in a popup whose header color and heading text depend on the notification type.
 * The constructor reads three header colors from application resources, builds the view UI, binds
 * a view model created with the info heading, and then sets the final header color and heading in
 * a switch.
 */
using elneLia.Enums;
using elneLia.Extensions;
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static elneLia.Resources.AppResources;

namespace elneLia.Views.PopupPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPage : PopupPageExtension
    {
        /// <summary>
        /// Filled once in the constructor from application resources; each cast assumes the
        /// resource is a Color.
        /// </summary>
        readonly Color _error;
        readonly Color _info;
        readonly Color _warning;

        /// <summary>
        /// Kept as a field so the switch can change the heading after the view model is bound.
        /// </summary>
        readonly NotificationPageViewModel _vm;

        /// <summary>
        /// Notification page to display content information
        /// </summary>
        /// <param name="content"> Sehr wichtige Nachricht</param>
        /// <param name="notificationType"> Info oder Warning oder Error </param>
        public NotificationPage(string content, NotificationType notificationType)
        {
            _error = (Color)Application.Current.Resources["Popup_Error_Header"];
            _info = (Color)Application.Current.Resources["Default"];
            _warning = (Color)Application.Current.Resources["Popup_Warning_Header"];

            // Must run before lbl_content and frame_head are used, since it creates those named
            // elements.
            InitializeComponent();

            lbl_content.Text = content;
            // Starts with the info heading; the switch below replaces it for error and warning.
            BindingContext = _vm = new NotificationPageViewModel(app_INFO, content);

            switch (notificationType)
            {
                case NotificationType.INFO:
                    frame_head.BackgroundColor = _info;
                    _vm.NotificationHead = app_INFO;
                    break;

                case NotificationType.ERROR:
                    frame_head.BackgroundColor = _error;
                    _vm.NotificationHead = app_ERROR;
                    break;

                case NotificationType.WARNING:
                    frame_head.BackgroundColor = _warning;
                    _vm.NotificationHead = app_WARNING;
                    break;

                // Any other enum value falls back to info color and heading, as for INFO.
                default:
                    frame_head.BackgroundColor = _info;
                    _vm.NotificationHead = app_INFO;
                    break;
            }
        }
    }
}
