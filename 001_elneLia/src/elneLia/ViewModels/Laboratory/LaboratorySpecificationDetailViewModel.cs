/*
 * Loads one laboratory specification by request ID, exposes it, and uses its name as the page
 * title. Each load cancels an earlier load that is still running. A result whose token was
 * cancelled is discarded, so the newest request wins.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Services;

namespace elneLia.ViewModels.Laboratory
{
    public class LaboratorySpecificationDetailViewModel : BaseViewModel
    {
        private readonly LaboratorySpecificationService _service = new LaboratorySpecificationService();
        /// <summary>
        /// Task and token source of the most recent load. A new call cancels this source only while
        /// the task is still running.
        /// </summary>
        private Task<RequestGetResponse> _currentServicesTask;
        private CancellationTokenSource _currentCancellationTokenSource;
        private RequestGetResponse _laboratorySpecification;

        public RequestGetResponse LaboratorySpecification
        {
            get => _laboratorySpecification;
            set
            {
                _laboratorySpecification = value;
                OnPropertyChanged("LaboratorySpecification");
            }
        }

        public async Task LoadLaboratorySpecification(int requestId)
        {
            var cancellationToken = new CancellationTokenSource();

            if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            EnterBusyState();

            try
            {
                _currentCancellationTokenSource = cancellationToken;
                _currentServicesTask = _service.GetLaboratorySpecificationAsync(requestId, cancellationToken.Token);

                var laboratorySpecification = await _currentServicesTask;

                // A newer call cancelled this token source, so this older response is dropped; the
                // finally block still runs.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                LaboratorySpecification = laboratorySpecification;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                await PopupUtils.ShowError(ex.Message);
                if (IsBusy) LeaveBusyState();
            }
            finally
            {
                // IsBusy is checked because the catch may already have left the busy state. The
                // title follows the current specification, so it stays null until one has loaded.
                if (IsBusy) LeaveBusyState();
                Title = LaboratorySpecification?.Name;
            }
        }
    }
}
