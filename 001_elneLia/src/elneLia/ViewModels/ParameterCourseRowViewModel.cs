/*
 * Builds a course row from one cumulative value. It copies the value's result fields into a
 * GetResultResultData, so the inherited row properties work on it, and adds the report date.
 */
using System;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.ViewModels
{
    public class ParameterCourseRowViewModel : ParameterRowViewModel
    {
        /// <summary>
        /// Backing store for Date. Date reads _date.Value, which holds a value once the constructor
        /// has run.
        /// </summary>
        private DateTime? _date { get; set; }
        public DateTime Date
        {
            get {
                return _date.Value;
            }
            set
            {
                _date = value;
                OnPropertyChanged(nameof(Date));
            }
        }

        public ParameterCourseRowViewModel(GetCumulativeValuesResultData data)
        {
            // A missing ReportDate becomes default(DateTime), that is DateTime.MinValue.
            Date = data.ReportDate.GetValueOrDefault();

            // The parameterless base constructor runs, so NormalText, Clicked and the child flags
            // keep their defaults; Id takes the value's ResultId.
            Result = new GetResultResultData
            {
                Id = data.ResultId,
                NormalText = data.NormalText,
                PathoFlag = data.PathoFlag,
                Notes = data.Notes,
                Value = data.Value,
                Unit = data.Unit,
                LaboratorySection = data.LaboratorySection,
                PathoFlagText = data.PathoFlagText,
                NormalLow = data.NormalLow,
                NormalHigh = data.NormalHigh
            };
        }
    }
}
