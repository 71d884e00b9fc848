/*
 * Wraps one cumulative result as a header column entry, copying its id, report date and laboratory
 * order number and formatting the date for display. Construction fails for a null result or one
 * without a ReportDate, so every header carries a date.
 */
using System;
using System.Runtime.CompilerServices;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeResultHeaderViewModel : ObservableObject
    {
        public CumulativeResultHeaderViewModel(
            GetCumulativeResultsResult result,
            int index)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            if (!result.ReportDate.HasValue)
            {
                throw new ArgumentException("The result's ReportDate is missing.");
            }

            Index = index;
            ResultId = result.Id;
            ReportDate = result.ReportDate.Value;
            ReportDateDisplay = DateUtils.ToDisplayDate(result.ReportDate.Value);
            LaboratoryOrderNumber = result.LaboratoryOrderNumber;
        }

        public int Index { get; }
        public int ResultId { get; }
        public DateTime ReportDate { get; }
        public string ReportDateDisplay { get; }
        public string LaboratoryOrderNumber { get; }
        /// <summary>
        /// Odd indexes get the highlight colour and even ones stay transparent, e.g. index 0
        /// transparent and index 1 highlighted, which stripes the columns.
        /// </summary>
        public Color BackgroundColor => (Index % 2 != 0) ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
    }
}
