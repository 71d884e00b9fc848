/*
 * Wraps one cumulative result entry as a display row for a course view, passing value, unit, flag
 * and normal range to the base result view model. All display fields are derived once in the
 * constructor, and only SpanSeparator can change afterwards.
 */
using System;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.ViewModels;
using elneLia.Views.Results.Cumulative;
using elneLia.Views.Results.Cumulative.Components;
using Microcharts;
using Plugin.DeviceInfo;
using Xamarin.Forms;

namespace elneLia.Views.Results.Course
{
    public sealed class CourseTestResultViewModel : Results.Components.TestResultValueViewModel
    {
        public CourseTestResultViewModel(GetCumulativeValuesResultData testResult)
            : base(testResult.Value, null, testResult.Unit, testResult.PathoFlag, testResult.NormalText,
                testResult.NormalLow, testResult.NormalHigh)
        {
            if (testResult == null) throw new ArgumentNullException(nameof(testResult));
            // ReportDate is nullable here, but the row needs a concrete date for sorting and
            // display, so a missing one is rejected.
            if (testResult.ReportDate == null)
                throw new ArgumentException("The report date of the result must be assigned.", nameof(testResult));

            Id = testResult.Id;
            ReportDate = testResult.ReportDate.Value;
            ReportDateDisplay = DateUtils.ToDisplayDateWithTime(ReportDate, true);
            ReferenceRangeDisplay = this.BuildReferenceRangeWithUnitDisplay();
            UsesPathologicalTextColor = false;

            // The indicator color follows the pathology level held by the base class.
            PathoIndicatorColor = Utils.PathologyLevelHelper.ToColor(PathoLevel);
            PathoIndicatorIconUnicode = GetPathoIcon().Unicode;
            // The envelope icon is set only when notes contain non-whitespace text and is null
            // otherwise.
            NotesIconUnicode = !string.IsNullOrWhiteSpace(testResult.Notes)
                ? Utils.FontIcon.Envelope.Unicode
                : null;
            // A single space is supplied only when at least one icon is present, and it is null
            // with neither.
            SpanSeparator = (PathoIndicatorIconUnicode != null || NotesIconUnicode != null) ? " " : null;
        }

        public int Id { get; }

        public DateTime ReportDate { get; }

        public string ReportDateDisplay { get; }

        public string ReferenceRangeDisplay { get; }

        public string PathoIndicatorIconUnicode { get; }

        public Color PathoIndicatorColor { get; }

        public string SpanSeparator { get; set; }

        public string NotesIconUnicode { get; }
    }
}
