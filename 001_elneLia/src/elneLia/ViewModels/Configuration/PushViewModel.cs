/*
 * Loads the device's push notification settings from the device service and exposes them as five
 * enum properties, one per result kind, each raising a change notification when set.
 * GetPushSettings fetches the current device info, maps each boolean flag to an enum value and
 * assigns it through its property. The mapping runs in a finally block, so it happens whether or
 * not the fetch fails.
 */
using elneLia.Enums.Configuration;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Views;
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace elneLia.ViewModels.Configuration
{
    public class PushViewModel : BaseViewModel
    {
        /// <summary>
        /// Created per view model instance and used only by GetPushSettings.
        /// </summary>
        private readonly DeviceService _service = new DeviceService();

        private NormalResultPush _pushNormalResults;
        private UrgentResultPush _pushUrgentResults;
        private ConfirmableResultPush _pushConfirmableResults;
        private PathologicalResultPush _pushPathologicalResults;
        private HighPathologicalResultPush _pushHighPathologicalResults;


        public NormalResultPush PushNormalResults
        {
            get => _pushNormalResults;
            set
            {
                _pushNormalResults = value;
                OnPropertyChanged("PushNormalResults");
            }
        }

        public UrgentResultPush PushUrgentResults
        {
            get => _pushUrgentResults;
            set
            {
                _pushUrgentResults = value;
                OnPropertyChanged("PushUrgentResults");
            }
        }

        public ConfirmableResultPush PushConfirmableResults
        {
            get => _pushConfirmableResults;
            set
            {
                _pushConfirmableResults = value;
                OnPropertyChanged("PushConfirmableResults");
            }
        }

        public PathologicalResultPush PushPathologicalResults
        {
            get => _pushPathologicalResults;
            set
            {
                _pushPathologicalResults = value;
                OnPropertyChanged("PushPathologicalResults");
            }
        }

        public HighPathologicalResultPush PushHighPathologicalResults
        {
            get => _pushHighPathologicalResults;
            set
            {
                _pushHighPathologicalResults = value;
                OnPropertyChanged("PushHighPathologicalResults");
            }
        }

        /// <summary>
        /// When the fetch fails, the catch rethrows, but the finally block runs first. The five
        /// properties are then set from the freshly constructed GetDeviceInfo, not from the device,
        /// before the exception reaches the caller.
        /// </summary>
        public async Task GetPushSettings()
        {
            var getDeviceInfo = new GetDeviceInfo();
            try
            {
                // A default CancellationToken can never be cancelled, so this call runs until it
                // completes or fails.
                getDeviceInfo = await _service.GetCurrentDeviceInfo(new DeviceService.GetCurrentArgs(new CancellationToken()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // The new exception carries only the inner exception's message, or null when there
                // is no inner exception.
                throw new Exception(ex.InnerException?.Message);
            }
            finally
            {
                //Need to invert values because UI on is set to 0 and turn on a push
                PushNormalResults = (NormalResultPush)(getDeviceInfo.PushNormal ? 0 : 1);
                // Same mapping as the line above: true gives enum value 0 and false gives 1. For
                // example, PushUrgent false yields (UrgentResultPush)1.
                PushUrgentResults = (UrgentResultPush)(getDeviceInfo.PushUrgent ? 0 : 1);
                PushConfirmableResults = (ConfirmableResultPush)(getDeviceInfo.PushConfirmable ? 0 : 1);
                PushPathologicalResults = (PathologicalResultPush)(getDeviceInfo.PushPathological ? 0 : 1);
                // Assigned through the property, so this one raises a property change
                // notification.
                PushHighPathologicalResults = (HighPathologicalResultPush)(getDeviceInfo.PushHighPathological ? 0 : 1);
            }
        }
    }
}
