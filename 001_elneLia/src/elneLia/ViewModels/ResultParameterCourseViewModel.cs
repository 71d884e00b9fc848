/*
 * Fetches the course over time of one parameter of a test result from ResultService and exposes it
 * as Courses, together with the patient and sender given at construction. Each LoadParameterCourse
 * call creates its own cancellation source and stores it as the current one; the fetched list is
 * applied only if that token was not cancelled.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Models;
using elneLia.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Helpers;

namespace elneLia.ViewModels
{
    public class ResultParameterCourseViewModel : BaseViewModel
    {
        #region Properties

        private readonly ResultService _service = new ResultService();

        public List<GetCumulativeValuesResultData> Courses
        {
            get => _courses;
            private set
            {
                SetProperty(ref _courses, value);
                OnPropertyChanged(nameof(Courses));
            }
        }

        public Patient Patient { get; set; }

        public GetResultsSenderInformation Sender { get; set; }

        #endregion

        private List<GetCumulativeValuesResultData> _courses = new List<GetCumulativeValuesResultData>();
        private CancellationTokenSource _currentCancellationTokenSource;

        public ResultParameterCourseViewModel(Patient patient, GetResultsSenderInformation sender)
        {
            Patient = patient;
            Sender = sender;
        }


        public async Task LoadParameterCourse(int resultId, int resultDataId)
        {
            var cancellationToken = new CancellationTokenSource();

            try
            {
                _currentCancellationTokenSource = cancellationToken;
                // ConfigureAwait(false) lets the rest of the method, including the Courses update
                // and any error popup, continue on a thread-pool thread.
                var courses =
                    await _service.GetTestResultCourseAsync(new ResultService.GetCumulativeValuesArgs(resultId, resultDataId, cancellationToken.Token))
                        .ConfigureAwait(false);

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                Courses = courses.ToList();
            }
            catch (Exception exception)
            {
                // A failure is logged and shown as an error popup, and Courses keeps its previous
                // list.
                Console.WriteLine(exception);
                await PopupUtils.ShowError(exception.Message);

            }
        }

    }
}
