/*
 * Holds one parameter value of a result for a detail view, together with the result it belongs to.
 * The constructor copies the result's Patient and Sender into their own properties. A null
 * resultDetail throws NullReferenceException, but only after Result has been assigned.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Models;
using elneLia.Models.Result;
using elneLia.Services;

namespace elneLia.ViewModels
{
    public class ResultParameterDetailViewModel : BaseViewModel
    {
        #region Properties

        public ResultDetail Result { get; set; }

        public GetResultResultData ParameterValue
        {
            get => _parameterValue;
            private set
            {
                SetProperty(ref _parameterValue, value);
                OnPropertyChanged(nameof(ParameterValue));
            }
        }

        public Patient Patient { get; set; }

        public GetResultsSenderInformation Sender { get; set; }

        private GetResultResultData _parameterValue = new GetResultResultData();

        

        #endregion

        #region Methods


        public ResultParameterDetailViewModel(ResultDetail resultDetail, GetResultResultData resultData)
        {
            Result = resultDetail;
            ParameterValue = resultData;
            Patient = resultDetail.Patient;
            Sender = resultDetail.Sender;
        }


        #endregion
    }
}
