/*
 * Central handler for caught exceptions: it logs every one, does nothing more for cancellations,
 * and otherwise shows an error popup.
 */
using elneLia.Exceptions;
using elneLia.Helpers;
using elneLia.Resources;
using System;
using System.Threading.Tasks;

namespace elneLia.Utils
{
    static class AppExceptionUtils
    {
        public static async Task HandleException(Exception ex, string fallbackMessage = null)
        {
            LogHelper.Error(ex);

            if (ex is OperationCanceledException)
                return;

            var message = ex.Message;
            // Only a UserNotifiableException shows its own message. Other exceptions show
            // fallbackMessage or the generic text, and fallbackMessage is ignored for notifiable
            // exceptions.
            if (!(ex is UserNotifiableException))
                message = fallbackMessage ?? AppResources.UnknownError;
            await PopupUtils.ShowError(message);
        }
    }
}
