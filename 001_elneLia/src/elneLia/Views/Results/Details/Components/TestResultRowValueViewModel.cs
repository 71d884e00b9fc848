/*
 * Extends the shared test value model with one result row's identifiers, name, notes and
 * cumulative count. Value, unit, flag and normal range are passed to the base constructor.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Results.Components;
using Xamarin.Forms;

namespace elneLia.Views.Results.Details.Components
{
    public sealed class TestResultRowValueViewModel : TestResultValueViewModel
    {
        public TestResultRowValueViewModel(GetResultResultData testResult)
            : base(testResult.Value, testResult.ValueText, testResult.Unit, testResult.PathoFlag, testResult.NormalText,
                   testResult.NormalLow, testResult.NormalHigh)
        {
            Id = testResult.Id;
            RequestId = testResult.RequestId;
            // Runs of whitespace in the name are collapsed; a null name stays null through the
            // conditional call.
            TestName = testResult.TestName?.CollapseWhiteSpace();
            Notes = testResult.Notes;
            CumulativeCount = testResult.CumulativeCount;
        }

        public int Id { get; }

        public int? RequestId { get; }

        public string? TestName { get; }

        public string? Notes { get; set; }

        public int? CumulativeCount { get; }
    }
}
