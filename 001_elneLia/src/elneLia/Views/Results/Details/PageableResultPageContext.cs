using System;
using System.Collections.Generic;
using System.Linq;
using elneLia.Views.Results.Components;

namespace elneLia.Views.Results.Details
{
    public sealed class PageableResultPageContext : ResultPageContext
    {
        private IList<ResultInfoViewModel> Results { get; } = Array.Empty<ResultInfoViewModel>();
        public PageableResultPageContext(IList<ResultInfoViewModel> results, IResultInfo currentResultInfo) : base(currentResultInfo)
        {
            this.Results = results;
        }

        public override bool CanGoToPreviousResult()
        {
            // GetIndex returns -1 when the current result is not in the list, so this is false
            // both at the first entry and when the result is absent.
            return GetIndex(CurrentResultInfo) > 0;
        }

        public override bool CanGoToNextResult()
        {
            var index = GetIndex(CurrentResultInfo);
            // For example, with 3 results only indexes 0 and 1 can move forward, and -1 (not
            // found) is excluded explicitly.
            return index >= 0 && index < (Results.Count - 1);
        }

        public override IResultInfo GetPreviousResult()
        {
            // The guard returns null at the boundary, so callers must handle a null result instead
            // of catching an index error.
            if (!CanGoToPreviousResult())
            {
                return null;
            }

            var index = GetIndex(CurrentResultInfo);
            return Results[index - 1];
        }

        public override IResultInfo GetNextResult()
        {
            if (!CanGoToNextResult())
            {
                return null;
            }

            var index = GetIndex(CurrentResultInfo);
            return Results[index + 1];
        }

        private int GetIndex(IResultInfo resultInfo)
        {
            // Matches by Id, not by reference, so the current info may be a different object; with
            // duplicate Ids, the first match wins.
            var result = Results.FirstOrDefault(x => x.Id == resultInfo.Id);
            if (result != null)
            {
                return Results.IndexOf(result);
            }
            return -1;
        }
    }
}
