/*
 * Backs the cumulative filter page. The constructor clones the incoming filter twice, keeping one
 * copy as a snapshot and editing the other. UpdateFilterViewModels pushes the edited filter into
 * the date fields and row selections, and BuildCurrentFilter reads them back and reports whether
 * the result differs from the snapshot.
 */
namespace elneLia.Views.Results.Cumulative.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using elneLia.Resources;
    using elneLia.ViewModels;
    using Xamarin.Forms;

    public sealed class CumulativeFilterPageViewModel : FormViewModel<CumulativeFilterPageViewModel>
    {
        private readonly CumulativeFilter _filterSnapshot;

        public FormProperty<DateTime?> FromDate { get; } = new FormProperty<DateTime?>(nameof(FromDate));

        public FormProperty<DateTime?> ToDate { get; } = new FormProperty<DateTime?>(nameof(ToDate));

        public CumulativeFilterPageViewModel(CumulativeFilterPageSettings settings)
        {
            this.LaboratorySections = settings.LaboratorySections;
            // Null bounds in the snapshot become MinDate and MaxDate because the date fields show
            // those limits for null bounds and BuildCurrentFilter writes them back, so an
            // untouched page still compares equal.
            this._filterSnapshot = settings.Filter.Clone();

            // If either From or To property is null (it's allowed) then we'll use min or max date.
            _ = this._filterSnapshot.From ?? (this._filterSnapshot.From = this._filterSnapshot.MinDate);
            _ = this._filterSnapshot.To ?? (this._filterSnapshot.To = this._filterSnapshot.MaxDate);

            this.Filter = settings.Filter.Clone();

            this.Configure(this.FromDate);
            this.Configure(this.ToDate)
                .WithSourceProperties(nameof(this.FromDate))
                .Validate(vm => vm.FromDate.Value > vm.ToDate.Value ? AppResources.SpecifyEndDateThatIsGreaterThanOrEqualToStartDate : null);

            this.UpdateFilterViewModels();
            this.ResetFilterCommand = new Command(this.ResetFilter);
            this.CloseCommand = new Command(this.Close);
        }

        public CumulativeFilter Filter { get; }

        public List<LaboratorySectionGrouping<CumulativeFilterRowViewModel>> LaboratorySections { get; }

        private IEnumerable<CumulativeFilterRowViewModel> GetTestRows()
        {
            // Main-section rows come first, then shelved rows from every section, and only test
            // rows are kept.
            return
                this.LaboratorySections.SelectMany(x => x.AsEnumerable()) // Not pinned, only from main section, in the original sorted order.
                    .Concat(this.LaboratorySections.SelectMany(x => x.ShelvedItems)) // Pinned rows are on the same level.
                    .Where(x => x.IsTest);
        }

        private void UpdateFilterViewModels()
        {
            this.FromDate.Value = this.Filter.From ?? this.Filter.MinDate;
            this.ToDate.Value = this.Filter.To ?? this.Filter.MaxDate;

            foreach (var row in this.GetTestRows())
            {
                // A row is ticked only while the test filter is on and lists the row's ident.
                row.IsSelected = this.Filter.IsTestFilterEnabled && this.Filter.TestIdents.Contains(row.Ident);
            }
        }

        public bool BuildCurrentFilter()
        {
            this.Filter.From = this.FromDate.Value;
            this.Filter.To = this.ToDate.Value;

            this.Filter.TestIdents.Clear();

            foreach (var row in this.GetTestRows())
            {
                if (row.IsSelected)
                {
                    this.Filter.TestIdents.Add(row.Ident);
                }
            }

            // With no row ticked the test filter is off, so an empty selection equals an
            // unfiltered snapshot.
            this.Filter.IsTestFilterEnabled = this.Filter.TestIdents.Count > 0;

            return !this.Filter.Equals(this._filterSnapshot);
        }

        public Command ResetFilterCommand { get; }

        /// <summary>
        /// Only the edited filter is cleared, and the snapshot is kept for BuildCurrentFilter to
        /// compare against.
        /// </summary>
        private void ResetFilter()
        {
            this.Filter.From = null;
            this.Filter.To = null;
            this.Filter.TestIdents.Clear();
            this.Filter.IsTestFilterEnabled = false;
            this.UpdateFilterViewModels();
        }

        public Command CloseCommand { get; }

        public Action? Closed { get; set; }

        private void Close()
        {
            // Closing only raises Closed and does not build or apply the filter.
            this.Closed?.Invoke();
        }
    }
}
