namespace elneLia.Views.Results.CumulativeResultView
{
    using System.Collections.Generic;
    using fenlaNex.Web.Api.V3.Models;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;
    using elneLia.Views.Results.CumulativeResultView.Patial;

    /// <summary>
    /// Simple result view that displays all received results
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CumulativeResultView : ContentPage
    {
        /// <summary>
        /// Results showed on screen
        /// </summary>
        public readonly GetCumulativeResultsResponse Results;


        public CumulativeResultView(GetCumulativeResultsResponse results)
        {
            this.InitializeComponent();

            this.Results = results;
        }


        /// <summary>
        /// Overridden method.
        /// This method will be executed on view appear
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            this.InitGroups();
        }


        /// <summary>
        /// Create UI and sort results by its laboratory groups 
        /// </summary>
        private void InitGroups()
        {
            // Rebuilding on every appearance would stack duplicate section blocks after navigating
            // back to this page, so the previous blocks are removed first.
            this.sl_resultGroups.Children.Clear();

            // create every different laboratory group,
            // so they will be placed in seperate groups 
            foreach (GetCumulativeResultsSection section in this.Results.Sections)
            {
                Dictionary<GetCumulativeResultsResult, Dictionary<string, GetCumulativeResultsResultData>> sectionResults = new Dictionary<GetCumulativeResultsResult, Dictionary<string, GetCumulativeResultsResultData>>();

                // find every result group for current laboratory group
                this.Results.Results.ForEach(result =>
                {
                    Dictionary<string, GetCumulativeResultsResultData> results = new Dictionary<string, GetCumulativeResultsResultData>();

                    // find every result for current result group
                    result.ResultDataByTestIdent.ForEach(resultData =>
                    {
                        // The match is by exact, case-sensitive name; data whose section name
                        // matches no section appears in no block.
                        if (resultData.Value.LaboratorySection == section.Name)
                        {
                            // Keys come from one source dictionary, so Add cannot throw on a
                            // duplicate here.
                            results.Add(resultData.Key, resultData.Value);
                        }
                    });

                    // Every result gets an entry, even when none of its data matches, so the group
                    // receives the same result keys for every section; an empty inner dictionary
                    // means no data in that section.
                    sectionResults.Add(result, results);
                });

                // The full result list is passed along with the filtered map for this section.
                this.sl_resultGroups.Children.Add(new CumulativeResultGroup(section, this.Results.Results, sectionResults));
            }
        }
    }
}
