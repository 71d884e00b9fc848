/*
 * Turns a list of cumulative values into Microcharts ChartEntry items. Each value that is present
 * becomes one point: its height is the value, its labels are the report date and the value text,
 * and its colour comes from the patho flag through PathoFlagToColorConverter. The patient
 * constructor leaves Courses as its initial empty list, so CreateEntrys then returns no entries.
 */
using System.Collections.Generic;
using Microcharts;
using fenlaNex.Web.Api.V3.Models;
using SkiaSharp;
using elneLia.Converter;
using elneLia.Models;
using elneLia.Helpers;

namespace elneLia.ViewModels
{
    public class CourseGraphViewModel : BaseViewModel
    {
        private List<GetCumulativeValuesResultData> _courses = new List<GetCumulativeValuesResultData>();
        public List<GetCumulativeValuesResultData> Courses
        {
            get { return _courses; }
            private set
            {
                SetProperty(ref _courses, value);
                OnPropertyChanged(nameof(Courses));
            }
        }

        public Patient Patient { get; set; }

        public CourseGraphViewModel(Patient patient)
        {
            Patient = patient;
        }

        public CourseGraphViewModel(List<GetCumulativeValuesResultData> courses)
        {
            Courses = courses;
        }

        /// <summary>
        /// Builds a new list on each call; a null Courses also yields an empty list rather than an
        /// exception.
        /// </summary>
        public List<ChartEntry> CreateEntrys()
        {
            List<ChartEntry> entrys = new List<ChartEntry>();

            if (Courses == null)
            {
                return new List<ChartEntry>();
            }

            foreach (GetCumulativeValuesResultData couseGraphData in Courses)
            {
                // Skips an entry without a value; later entries are still added.
                if (!couseGraphData.Value.HasValue)
                {
                    continue;
                }

                var color = new PathoFlagToColorConverter().ConvertToHex(couseGraphData.PathoFlag);

                // Example: a value of 7.5 becomes a ChartEntry of height 7.5f, with a value label
                // from Value's ToString in the current culture and the converter's hex colour
                // parsed by SKColor.Parse; a missing ReportDate falls back to default(DateTime)
                // before it is formatted.
                entrys.Add(new ChartEntry((float)couseGraphData.Value.Value)
                {
                    Label = DateUtils.ToDisplayDateWithTime(couseGraphData.ReportDate.GetValueOrDefault()),
                    ValueLabel = couseGraphData.Value.Value.ToString(),
                    Color = SKColor.Parse(color)
                });
            }

            return entrys;
        }
    }
}
