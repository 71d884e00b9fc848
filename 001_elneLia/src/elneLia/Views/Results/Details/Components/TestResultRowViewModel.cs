/*
 * Builds the display state of one test result row from a result record. It wraps the record in
 * TestResultRowValueViewModel and derives reference range text, pathology icon details and a notes
 * icon from it. IsChild and IsLastChild are set afterwards by the mapper when the row sits under a
 * request header.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Views.Results.Details.Components
{
    public sealed class TestResultRowViewModel : BaseRowViewModel
    {
        public TestResultRowViewModel(GetResultResultData testResult)
            : base(testResult.TestIdent, testResult.TestName)
        {
            TestResult = new TestResultRowValueViewModel(testResult);

            Unit = testResult.Unit;

            ReferenceRangeDisplay = TestResult.BuildReferenceRangeWithUnitDisplay();
            IsReferenceRangeVisible = !string.IsNullOrWhiteSpace(ReferenceRangeDisplay);

            IsPathoIconVisible = TestResult.PathoLevel.ToLevel() != Data.PathologicalLevel.Normal;
            PathoIcon = TestResult.GetPathoIcon();
            PathoIconUnicode = TestResult.GetPathoIndicatorIconUnicode();
            PathoIconColor = TestResult.GetPathoIndicatorBackgroundColor();
            
            IsNotesIconVisible = !string.IsNullOrWhiteSpace(TestResult.Notes);
            NotesIconUnicode = IsNotesIconVisible ? FontIcon.Envelope.Unicode : null;

            // The separator is null when there is no pathology icon text and the notes are blank.
            // Otherwise it is a single space, for example when the notes are non-blank and there
            // is no pathology icon.
            IconSeparatorUnicode = string.IsNullOrEmpty(PathoIconUnicode)
                                    && string.IsNullOrWhiteSpace(TestResult.Notes)
                ? null
                : " ";
        }

        public TestResultRowValueViewModel TestResult { get; }

        public string? Unit { get; }

        public string? ReferenceRangeDisplay { get; }

        public bool IsReferenceRangeVisible { get; }

        public FontIcon? PathoIcon { get; }

        public string? PathoIconUnicode { get; }

        public bool IsPathoIconVisible { get; }

        public Color? PathoIconColor { get; }

        public bool IsNotesIconVisible { get; }

        public string? NotesIconUnicode { get; }

        public string? IconSeparatorUnicode { get; }

        public bool IsChild { get; set; }

        public bool IsLastChild { get; set; }

        public int SectionItemIndex { get; set; }

        /// <summary>
        /// Alternating shading: indexes 0 and 2 use the highlight colour, while 1 and 3 stay
        /// transparent.
        /// </summary>
        public Color BackgroundColor => SectionItemIndex % 2 == 0 ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
    }
}
