/*
 * Builds the fixed display data for a notification popup. The constructor picks a header color by
 * style key and a localized header text from the notification type, and stores the content as
 * given. All three properties are get-only and set only in the constructor, so they never change
 * after construction.
 */
using Xamarin.Forms;
using elneLia.Resources;
using System.Drawing;
using System;
using elneLia.Utils;
using elneLia.ViewModels;

namespace elneLia.Views.Core
{
    /// <summary>
    /// view model: notification page
    /// </summary>
    public sealed class NotificationPageViewModel : ObservableObject
    {
        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public NotificationPageViewModel(NotificationType type, string content)
        {
            // forward parameter
            Content = content;

            // switch on notification type
            switch (type)
            {
                // Info takes the general brand color, while Error and Warning use popup-specific
                // style keys.
                case NotificationType.Info:
                    HeaderBackgroundColor = StyleUtils.GetColor("BrandColor");
                    Header = AppResources.App_Info;
                    break;
                case NotificationType.Error:
                    HeaderBackgroundColor = StyleUtils.GetColor("Popup_Error_Header");
                    Header = AppResources.App_Error;
                    break;
                case NotificationType.Warning:
                    HeaderBackgroundColor = StyleUtils.GetColor("Popup_Warning_Header");
                    Header = AppResources.App_Warning;
                    break;
                // Any type outside the three handled cases, such as an integer cast to
                // NotificationType, throws here. A new enum member needs its own case, or
                // constructing this view model fails.
                default:
                    throw new InvalidOperationException($"Unexpected notification type '{type}'.");
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Background color of the header.
        /// </summary>
        public System.Drawing.Color HeaderBackgroundColor { get; }

        /// <summary>
        /// Header of the popup.
        /// </summary>
        public string Header { get; }

        /// <summary>
        /// Content of the popup.
        /// </summary>
        public string Content { get; }

        #endregion
    }
}
