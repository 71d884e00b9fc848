/*
 * Popup page that shows a notification by binding its XAML to a view model built from the content
 * and type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPage : Components.AppPopupPage
    {
        public NotificationPage(string content, Utils.NotificationType notificationType)
        {
            // Set before InitializeComponent so bindings find their source as the XAML builds;
            // note the view model takes type before content.
            this.BindingContext = new NotificationPageViewModel(notificationType, content);
            this.InitializeComponent();
        }
    }
}
