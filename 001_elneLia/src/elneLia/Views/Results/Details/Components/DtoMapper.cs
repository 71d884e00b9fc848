/*
 * Turns per-section lists of test results into grouped rows for the results details list.
 * Preprocess first builds a tree for each section, in which each run of consecutive tests sharing
 * a RequestIdent becomes one request node holding its test nodes. MapLaboratorySections then walks
 * that tree. For each request it adds an optional request header row and then one row per test,
 * and it raises the section's pathological level to the highest level among its tests. Sections
 * with an empty source list are dropped, and section order follows the dictionary's enumeration
 * order.
 */
using System.Collections.Generic;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using elneLia.Utils;

namespace elneLia.Views.Results.Details.Components
{
    sealed class DtoMapper
    {
        public List<LaboratorySectionGrouping> MapLaboratorySections(IDictionary<string, IList<GetResultResultData>> sourceSectionMap)
        {
            List<Section> preprocessedSections = Preprocess(sourceSectionMap);
            var resultSections = new List<LaboratorySectionGrouping>();

            foreach (Section section in preprocessedSections)
            {
                Data.PathologicalLevel sectionPatoLevel = Data.PathologicalLevel.Normal;
                var rows = new List<BaseRowViewModel>();

                foreach (Node request in section.Requests)
                {
                    // A header row appears only when it adds something. Request R with tests T1
                    // and T2 gets one, but a single test whose ident equals R does not, and that
                    // test row stands alone. Tests[0] exists because Preprocess never creates a
                    // request without adding a test to it.
                    bool displayRequest = request.Tests.Count > 1 || request.Tests[0].Ident != request.Ident;
                    
                    if (displayRequest)
                        rows.Add(new RequestRowViewModel(request.Data.RequestIdent, request.Data.RequestName));

                    foreach ((Node testNode, int indexInRequestList) in request.Tests.WithIndex())
                    {
                        GetResultResultData testData = testNode.Data;
                        var viewModel = new TestResultRowViewModel(testData);
                       
                        if (displayRequest)
                        {
                            viewModel.IsChild = true;
                            // For two child tests, only index 1 gets IsLastChild.
                            viewModel.IsLastChild = request.Tests.IsLastIndex(indexInRequestList);
                        }

                        rows.Add(viewModel);

                        Data.PathologicalLevel testPatoLevel = PathologyLevelHelper.ToLevel(testData.PathoFlag);
                        // Keeps the highest level by enum order, so a section containing only
                        // Normal tests stays Normal.
                        if (testPatoLevel > sectionPatoLevel)
                            sectionPatoLevel = testPatoLevel;
                    }
                }

                resultSections.Add(new LaboratorySectionGrouping(section.Name, rows, sectionPatoLevel));
            }

            return resultSections;
        }

        List<Section> Preprocess(IDictionary<string, IList<GetResultResultData>> sourceSectionMap)
        {
            var sections = new List<Section>();
            
            foreach (KeyValuePair<string, IList<GetResultResultData>> sourceSection in sourceSectionMap)
            {
                List<Node> requests = null;
                Node lastRequest = null;

                foreach (GetResultResultData testData in sourceSection.Value)
                {
                    var testNode = new Node(false, testData.TestIdent, testData);
                    // For the first test lastRequest is null, so a new request node is always
                    // started.
                    if (lastRequest is null || testData.RequestIdent != lastRequest.Ident)
                    {
                        // Grouping is by adjacency, not by key: tests in request order R, S, R
                        // yield two separate R nodes. The request node keeps the first test's
                        // data, which is where the header's RequestIdent and RequestName come
                        // from.
                        lastRequest = new Node(true, testData.RequestIdent, testData);
                        
                        if (requests is null)
                            requests = new List<Node>();
                        requests.Add(lastRequest);
                    }

                    lastRequest.Tests.Add(testNode);
                }

                // requests stays null when the source list is empty, so such sections produce no
                // grouping.
                if (requests?.Count > 0)
                    sections.Add(new Section(sourceSection.Key, requests));
            }

            return sections;
        }

        sealed class Section
        {
            public Section(string name, List<Node> requests)
            {
                Name = name;
                Requests = requests;
            }

            public string Name { get; }

            public List<Node> Requests { get; }
        }
        sealed class Node
        {
            List<Node> _tests;

            public Node(bool isRequest, string ident, GetResultResultData data)
            {
                IsRequest = isRequest;
                Ident = ident;
                Data = data;
            }
            
            public bool IsRequest { get; }

            public string Ident { get; }

            public GetResultResultData Data { get; }

            /// <summary>
            /// Created on first access.
            /// </summary>
            public List<Node> Tests => _tests ?? (_tests = new List<Node>());
        }
    }
}
