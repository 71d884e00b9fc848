/*
 * Holds one laboratory section's name, its test results and the owning result, and precomputes a
 * pathology indicator colour and visibility from the tests. The indicator is computed only in the
 * constructor, so later changes to the list do not update it.
 */
using System.Collections.Generic;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Data;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Results.Components;
using Xamarin.Forms;

namespace elneLia.Views.Results.Details.Components
{
    public sealed class LaboratorySectionViewModel : ObservableObject
    {
        public LaboratorySectionViewModel(ResultViewModel result, 
                                          string laboratorySectionName,
                                          IList<GetResultResultData> testResults)
        {
            Result = result;
            LaboratorySectionName = laboratorySectionName;
            TestResults = testResults;

            PathologicalLevel pathologicalLevel = PathologicalLevel.Normal;
            // Takes the highest level across all tests. An empty list leaves it Normal, so the
            // indicator stays hidden, and a null list throws here.
            foreach (GetResultResultData testResult in testResults)
                if (pathologicalLevel < testResult.PathoFlag.ToLevel())
                    pathologicalLevel = testResult.PathoFlag.ToLevel();

            PathoIndicatorColor = pathologicalLevel.ToColor();
            IsPathologyIndicatorVisible = pathologicalLevel != PathologicalLevel.Normal;
        }

        public ResultViewModel Result { get; }

        public string LaboratorySectionName { get; }

        public IList<GetResultResultData> TestResults { get; }

        public bool IsPathologyIndicatorVisible { get; }

        public Color PathoIndicatorColor { get; }
    }
}
