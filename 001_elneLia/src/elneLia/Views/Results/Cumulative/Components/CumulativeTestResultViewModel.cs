/*
 * A view model for one value cell in the cumulative grid. It is built either from a cumulative
 * results data item or as an empty placeholder. It always enables the pathological high/low
 * indicator and derives an alternating background color from its item index.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Utils;
using elneLia.Views.Results.Components;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeTestResultViewModel : TestResultValueViewModel
    {
        /// <summary>
        /// One placeholder instance shared by every value list that CreateValueList fills. Its
        /// index is -1, and because -1 % 2 is -1 in C#, it gets the selected-entry background.
        /// </summary>
        public static readonly CumulativeTestResultViewModel Empty = new CumulativeTestResultViewModel(-1);

        /// <summary>
        /// Builds a separate empty placeholder whose index controls its stripe color.
        /// </summary>
        public static CumulativeTestResultViewModel CreateEmptyWithIndex(int index)
        {
            return new CumulativeTestResultViewModel(index);
        }

        /// <summary>
        /// Every constructor ends up here. It passes the value fields to the base class and sets
        /// the item index, the high/low indicator and the individual-range flag.
        /// </summary>
        private CumulativeTestResultViewModel(
            int? index,
            double? value,
            string valueText,
            string unit,
            ResultPathoType pathoLevel,
            string normalRangeText,
            double? normalLow,
            double? normalHigh,
            bool? useIndividualRanges) : base(
                value,
                valueText,
                unit,
                pathoLevel,
                normalRangeText,
                normalLow,
                normalHigh)
        {
            ItemIndex = index;
            UsesPathologicalHighOrLowIndicator = true;
            UseIndividualRanges = useIndividualRanges;
        }

        /// <summary>
        /// Copies value, text, unit, pathological flag and normal range from the API data item. The
        /// index is the column position of the report.
        /// </summary>
        public CumulativeTestResultViewModel(int? index, GetCumulativeResultsResultData data, bool useIndividualRanges)
            : this(
                 index,
                 data.Value,
                 data.ValueText,
                 data.Unit,
                 data.PathoFlag,
                 data.NormalText,
                 data.NormalLow,
                 data.NormalHigh,
                 useIndividualRanges)
        {

        }

        /// <summary>
        /// Empty cell with no value and a normal pathological level, marked IsEmpty.
        /// </summary>
        private CumulativeTestResultViewModel(int? index = -1)
            : this(index, null, null, null, ResultPathoType.Normal, null, null, null, null)
        {
            IsEmpty = true;
        }

        /// <summary>
        /// Even indexes are transparent. Odd indexes, negative odd indexes and a null index all use
        /// the selected-entry color, because null % 2 is null and never equals 0.
        /// </summary>
        public Color BackgroundColor => ItemIndex % 2 == 0
            ? Color.Transparent
            : StyleUtils.SelectedListEntryBackgroundColor;
    }
}
