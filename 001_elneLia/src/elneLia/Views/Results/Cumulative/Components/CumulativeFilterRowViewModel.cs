/*
 * Represents a selectable filter row in the cumulative results list. It adds a selection flag
 * stored through SetProperty and a padding value that depends on whether the row opens its
 * section.
 */
using elneLia.Utils;

using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeFilterRowViewModel : CumulativeRowViewModelBase
    {
        private bool _isSelected;
        private readonly Thickness _elementPadding = new Thickness(0, 0, 0, StyleUtils.ViewSpacing);
        private readonly Thickness _firstElementPadding = new Thickness(0, StyleUtils.ViewSpacing, 0, StyleUtils.ViewSpacing);

        public CumulativeFilterRowViewModel(string ident, string name)
            : base(ident, name)
        {
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// The first row of a section gets spacing above and below, and later rows get spacing only
        /// below, so gaps between rows are not doubled.
        /// </summary>
        public Thickness Padding => IsFirstInSection ? _firstElementPadding : _elementPadding;
    }
}
