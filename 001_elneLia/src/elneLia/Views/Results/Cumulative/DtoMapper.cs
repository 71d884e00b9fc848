/*
 * Converts a cumulative results API response into grouped row view models, either for the main
 * grid or for the filter list. Convert first runs Preprocess. Preprocess keeps only results that
 * have a report date and records the overall first and last report day before applying the date
 * filter. It then builds one header per remaining result and an intermediate tree of sections,
 * requests and tests. That tree keeps only tests that pass the test filter, drops empty requests
 * and sections, and tracks the highest pathological level found. BuildLaboratorySections then
 * walks the tree and asks a RowFactory for groupings and rows, numbering each row both across all
 * sections and within its own section. The factory passed in decides whether main rows or filter
 * rows are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Data;
using elneLia.Extensions;
using elneLia.Utils;
using elneLia.Views.Results.Cumulative.Components;

namespace elneLia.Views.Results.Cumulative
{
    /// <summary>
    /// Output of a conversion. The report dates span every dated result, even those removed by the
    /// date filter.
    /// </summary>
    internal sealed class DtoMapperResult<TRow> where TRow : CumulativeRowViewModelBase
    {
        public DateTime? MinReportDate { get; set; }

        public DateTime? MaxReportDate { get; set; }

        public List<CumulativeResultHeaderViewModel> ResultHeaders { get; } = new List<CumulativeResultHeaderViewModel>();

        public List<LaboratorySectionGrouping<TRow>> SectionGroupings { get; } = new List<LaboratorySectionGrouping<TRow>>();
    }

    internal sealed class DtoMapper
    {
        /// <summary>
        /// Page view model handed to every main row this mapper creates.
        /// </summary>
        private readonly CumulativeResultsPageViewModel _mainModel;

        public DtoMapper(CumulativeResultsPageViewModel mainModel)
        {
            _mainModel = mainModel;
        }

        public DtoMapperResult<CumulativeRowViewModel> Convert(DtoMapperSettings settings)
        {
            return Convert(settings, new MainRowFactory(_mainModel));
        }

        /// <summary>
        /// Builds filter rows, which keep only the ident and name of each request and test.
        /// </summary>
        public DtoMapperResult<CumulativeFilterRowViewModel> ConvertToFilters(DtoMapperSettings settings)
        {
            return Convert(settings, new FilterRowFactory());
        }

        private DtoMapperResult<TRow> Convert<TRow>(DtoMapperSettings settings, RowFactory<TRow> rowFactory) where TRow : CumulativeRowViewModelBase
        {
            var preprocessorContext = Preprocess(settings);
            var mapperResult = new DtoMapperResult<TRow>
            {
                MinReportDate = preprocessorContext.MinReportDate,
                MaxReportDate = preprocessorContext.MaxReportDate
            };

            mapperResult.ResultHeaders.AddRange(preprocessorContext.ResultHeaders);

            var sections = BuildLaboratorySections<LaboratorySectionGrouping<TRow>, TRow>(preprocessorContext, rowFactory);

            mapperResult.SectionGroupings.AddRange(sections);

            return mapperResult;
        }

        /// <summary>
        /// Item indexes start at -1 and are incremented before use, so the first row is 0.
        /// itemIndex keeps counting across sections, while sectionItemIndex restarts at each
        /// section.
        /// </summary>
        private List<LaboratorySectionGrouping<TRow>> BuildLaboratorySections<TGrouping, TRow>(
            PreprocessorContext context,
            RowFactory<TRow> factory)
                where TGrouping : LaboratorySectionGrouping<TRow>
                where TRow : CumulativeRowViewModelBase
        {
            var sectionGroupings = new List<LaboratorySectionGrouping<TRow>>();
            // A single empty list shared by all request header rows, which have no values of their
            // own.
            var emptyTestResults = new List<CumulativeTestResultViewModel>(0);
            var itemIndex = -1;

            foreach (var (section, sectionIndex) in context.Sections.WithIndex())
            {
                var grouping = factory.CreateSection(new LaboratorySectionViewModel(section.Name, section.PathologicalLevel), sectionIndex);

                sectionGroupings.Add(grouping);

                int sectionItemIndex = -1;

                foreach (var requestRow in section.Requests)
                {
                    // A request with several tests gets a header row, with no unit or range, ahead
                    // of its tests. A single-test request shows only its test row. For example,
                    // request A with tests A1 and A2 followed by single-test request B yields rows
                    // A=0, A1=1, A2=2 and B1=3, where A1 and A2 are children and A2 is the last
                    // child.
                    if (!requestRow.IsSingleTestRequest)
                    {
                        itemIndex++;
                        sectionItemIndex++;

                        var row = factory.CreateRow(requestRow.Ident, requestRow.Name, null, null, emptyTestResults);

                        row.IsRequest = true;
                        row.ItemIndex = itemIndex;
                        row.SectionItemIndex = sectionItemIndex;

                        grouping.Add(row);
                    }

                    foreach (var (testRow, testRowIndex) in requestRow.Tests.WithIndex())
                    {
                        itemIndex++;
                        sectionItemIndex++;

                        var row = factory.CreateRow(
                            testRow.Ident,
                            testRow.Name,
                            testRow.Unit,
                            testRow.GetNormalValueRange(),
                            testRow.TestResults);

                        row.ItemIndex = itemIndex;
                        row.SectionItemIndex = sectionItemIndex;

                        if (!requestRow.IsSingleTestRequest)
                        {
                            row.IsChild = true;
                            row.IsLastChild = requestRow.Tests.IsLastIndex(testRowIndex);
                        }

                        grouping.Add(row);
                    }
                }

                // Marks the first row of each section, whether it is a request header or a test.
                if (grouping.Items.Count > 0)
                {
                    grouping.Items[0].IsFirstInSection = true;
                }
            }

            return sectionGroupings;
        }

        private PreprocessorContext Preprocess(DtoMapperSettings settings)
        {
            var context = new PreprocessorContext();

            // Results without a report date are dropped here, so they never get a header or a
            // value column.
            var reportResults = settings
                .RawCumulativeResults
                .Results
                .Where(x => x.ReportDate != null)
                .ToList();

            context.MinReportDate = null;
            context.MaxReportDate = null;

            // Bounds are truncated to whole days and computed before the date filter, so they
            // describe all dated results.
            if (reportResults.Count > 0)
            {
                context.MinReportDate = reportResults.Min(x => x.ReportDate.Value).Date;
                context.MaxReportDate = reportResults.Max(x => x.ReportDate.Value).Date;
            }

            var filter = settings.Filter;

            // Compares by day, and both ends are inclusive: a result on the To day is kept because
            // only strictly later days are excluded. A null From or To leaves that side open.
            if (filter != null && (filter.From != null || filter.To != null))
            {
                reportResults = reportResults
                    .Where(
                        x => !(filter.From != null && x.ReportDate.Value.Date < filter.From) && !(filter.To != null && x.ReportDate.Value.Date > filter.To))
                    .ToList();
            }

            // The header index equals the value column index that is used for testResults below.
            foreach (var (result, resultIndex) in reportResults.WithIndex())
            {
                context.ResultHeaders.Add(new CumulativeResultHeaderViewModel(result, resultIndex));
            }

            var emptyTestResults = new List<CumulativeTestResultViewModel>(0);

            foreach (var section in settings.RawCumulativeResults.Sections)
            {
                var sectionPathologicalLevel = PathologicalLevel.Normal;

                List<RequestRow> requests = null;

                foreach (var request in section.Requests)
                {
                    List<TestRow> tests = null;

                    foreach (var test in request.Tests)
                    {
                        // A test is kept when there is no filter, when test filtering is disabled,
                        // or when its ident is in the filter's list.
                        if (filter == null || !filter.IsTestFilterEnabled || filter.TestIdents.Contains(test.Ident))
                        {
                            var testResults = emptyTestResults;
                            var testPathologicalLevel = PathologicalLevel.Normal;

                            // Without values, every test shares the empty list and keeps a Normal
                            // level, so section levels also stay Normal.
                            if (settings.AreTestResultsNeeded)
                            {
                                // One placeholder per column, so each test's values line up with
                                // the headers by index.
                                testResults = CreateValueList(reportResults.Count);

                                foreach (var (result, resultIndex) in reportResults.WithIndex())
                                {
                                    // A value is taken only if this result has data for the test
                                    // ident and that data belongs to this section, comparing names
                                    // case-insensitively. A test appearing in two sections
                                    // therefore shows only each section's own values.
                                    if (result.ResultDataByTestIdent.TryGetValue(test.Ident, out var data) &&
                                        data.LaboratorySection.Equals(section.Name, System.StringComparison.OrdinalIgnoreCase))
                                    {
                                        testResults[resultIndex] = new CumulativeTestResultViewModel(resultIndex, data, test.UseIndividualRanges);

                                        // A test's level is the highest level among its values,
                                        // and a section's level is the highest level among its
                                        // kept tests. Both comparisons use the enum's ordering.
                                        var level = PathologyLevelHelper.ToLevel(data.PathoFlag);

                                        if (level > testPathologicalLevel)
                                        {
                                            testPathologicalLevel = level;
                                        }
                                    }
                                }
                            }

                            // Lists are created lazily so that requests with no kept tests, and
                            // sections with no kept requests, are left out entirely.
                            if (tests == null)
                            {
                                tests = new List<TestRow>();
                            }

                            tests.Add(new TestRow(
                                test.Ident,
                                test.Name?.CollapseWhiteSpace() ?? "",
                                test.Unit?.CollapseWhiteSpace() ?? "",
                                test,
                                testResults,
                                testPathologicalLevel));

                            if (testPathologicalLevel > sectionPathologicalLevel)
                            {
                                sectionPathologicalLevel = testPathologicalLevel;
                            }
                        }
                    }

                    if (tests != null)
                    {
                        if (requests == null)
                        {
                            requests = new List<RequestRow>();
                        }

                        requests.Add(new RequestRow(request.Ident, request.Name?.CollapseWhiteSpace() ?? "", request.IsSingleTestRequest, tests));
                    }
                }

                if (requests != null)
                {
                    context.Sections.Add(new LaboratorySection(section.Name?.CollapseWhiteSpace() ?? "", requests, sectionPathologicalLevel));
                }
            }

            return context;
        }

        /// <summary>
        /// Returns count references to the shared Empty placeholder, later replaced by index where
        /// real data exists.
        /// </summary>
        private static List<CumulativeTestResultViewModel> CreateValueList(int count)
        {
            var testResults = new List<CumulativeTestResultViewModel>(count);

            for (int i = 0; i < count; i++)
            {
                testResults.Add(CumulativeTestResultViewModel.Empty);
            }

            return testResults;
        }

        /// <summary>
        /// Intermediate state passed from Preprocess to BuildLaboratorySections.
        /// </summary>
        private sealed class PreprocessorContext
        {
            public List<CumulativeResultHeaderViewModel> ResultHeaders { get; } = new List<CumulativeResultHeaderViewModel>();

            public List<LaboratorySection> Sections { get; } = new List<LaboratorySection>();

            public DateTime? MinReportDate { get; set; }

            public DateTime? MaxReportDate { get; set; }
        }

        /// <summary>
        /// Lets the same walk over the section tree produce either main rows or filter rows.
        /// </summary>
        private abstract class RowFactory<TRow> where TRow : CumulativeRowViewModelBase
        {
            public abstract TRow CreateRow(string ident, string name, string unit, string normalValueRange, List<CumulativeTestResultViewModel> testResults);

            public abstract LaboratorySectionGrouping<TRow> CreateSection(LaboratorySectionViewModel section, int index);
        }

        private sealed class MainRowFactory : RowFactory<CumulativeRowViewModel>
        {
            private readonly CumulativeResultsPageViewModel _pageModel;

            public MainRowFactory(CumulativeResultsPageViewModel pageModel)
            {
                _pageModel = pageModel;
            }

            public override CumulativeRowViewModel CreateRow(string ident, string name, string unit, string normalValueRange, List<CumulativeTestResultViewModel> testResults)
            {
                return new CumulativeRowViewModel(_pageModel, ident, name, unit, normalValueRange, testResults);
            }

            public override LaboratorySectionGrouping<CumulativeRowViewModel> CreateSection(LaboratorySectionViewModel section, int index)
            {
                return new LaboratorySectionRowGrouping(section, index);
            }
        }

        private sealed class FilterRowFactory : RowFactory<CumulativeFilterRowViewModel>
        {
            public override CumulativeFilterRowViewModel CreateRow(string ident, string name, string unit, string normalValueRange, List<CumulativeTestResultViewModel> testResults)
            {
                return new CumulativeFilterRowViewModel(ident, name);
            }

            public override LaboratorySectionGrouping<CumulativeFilterRowViewModel> CreateSection(LaboratorySectionViewModel section, int index)
            {
                return new LaboratorySectionFilterRowGrouping(section, index);
            }
        }

        /// <summary>
        /// A section with at least one kept request, plus the highest pathological level among its
        /// tests.
        /// </summary>
        private sealed class LaboratorySection
        {
            public LaboratorySection(string name, List<RequestRow> requests, PathologicalLevel pathologicalLevel)
            {
                Name = name;
                Requests = requests;
                PathologicalLevel = pathologicalLevel;
            }

            public PathologicalLevel PathologicalLevel { get; }

            public string Name { get; }

            public List<RequestRow> Requests { get; }
        }

        private abstract class Row
        {
            public Row(bool isRequest, string ident)
            {
                IsRequest = isRequest;
                Ident = ident;
            }

            public bool IsRequest { get; }

            public string Ident { get; }
        }

        /// <summary>
        /// A request with at least one kept test. IsSingleTestRequest decides whether it gets its
        /// own header row.
        /// </summary>
        private sealed class RequestRow : Row
        {
            public RequestRow(string ident, string name, bool isSingleTestRequest, List<TestRow> tests)
                : base(true, ident)
            {
                Name = name;
                IsSingleTestRequest = isSingleTestRequest;
                Tests = tests;
            }

            public string Name { get; }

            public bool IsSingleTestRequest { get; }

            public List<TestRow> Tests { get; }
        }

        private sealed class TestRow : Row
        {
            public TestRow(string ident, string name, string unit, GetCumulativeResultsTest test, List<CumulativeTestResultViewModel> testResults, PathologicalLevel pathologicalLevel)
                : base(false, ident)
            {
                Name = name;
                Unit = unit;
                Test = test;
                TestResults = testResults;
                PathologicalLevel = pathologicalLevel;
            }

            public string Name { get; }

            public string Unit { get; }

            public GetCumulativeResultsTest Test { get; }

            public List<CumulativeTestResultViewModel> TestResults { get; }

            public PathologicalLevel PathologicalLevel { get; }

            /// <summary>
            /// Non-empty normal text, after collapsing whitespace, takes priority. Otherwise both
            /// bounds are formatted with the current culture, so 3.5 and 5 give "3.5 - 5". If
            /// either bound is missing, the result is empty.
            /// </summary>
            public string GetNormalValueRange()
            {
                if (string.IsNullOrEmpty(Test.NormalText?.CollapseWhiteSpace()))
                {
                    return Test.NormalLow.HasValue && Test.NormalHigh.HasValue
                        ? $"{Test.NormalLow} - {Test.NormalHigh}"
                        : "";
                }
                else
                {
                    return Test.NormalText?.CollapseWhiteSpace();
                }
            }
        }
    }

    /// <summary>
    /// Input for a conversion. Filter may be null, meaning no date or test filtering.
    /// AreTestResultsNeeded defaults to true and controls whether value lists and pathological
    /// levels are built.
    /// </summary>
    public sealed class DtoMapperSettings
    {
        public DtoMapperSettings(GetCumulativeResultsResponse rawCumulativeResults)
        {
            RawCumulativeResults = rawCumulativeResults;
        }

        public GetCumulativeResultsResponse RawCumulativeResults { get; }

        public CumulativeFilter Filter { get; set; }

        public bool AreTestResultsNeeded { get; set; } = true;
    }
}
