/*
 * Pairs a patient with the data of one result. The parameterless constructor leaves both null
 * until they are assigned, and neither property raises a change notification.
 */
using elneLia.Models;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.ViewModels
{
    public class AdditionalResultInfoViewModel : BaseViewModel
    {
        public Patient Patient { get; set; }
        public GetResultResultData ResultData { get; set; }

        public AdditionalResultInfoViewModel(Patient patient, GetResultResultData resultData)
        {
            Patient = patient;
            ResultData = resultData;
        }

        public AdditionalResultInfoViewModel()
        {

        }
    }
}
