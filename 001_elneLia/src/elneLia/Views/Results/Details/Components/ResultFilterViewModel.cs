/*
 * Wraps one user result filter for a selectable list and exposes a selection icon and a favourite
 * star as bindable properties. IsSelected and IsSelectionEnabled pass UpdateSelectionStates to
 * SetProperty as a callback, which recomputes SelectionIcon from both flags.
 */
using System;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Utils;
using elneLia.ViewModels;

namespace elneLia.Views.Results.Details.Components
{
    public class ResultFilterViewModel : ObservableObject, ISelectableViewModel
    {
        GetResultUserFilterInfo _filterInfo = null!;

        bool _isSelected;
        bool _isSelectionEnabled = true;
        FontIcon _selectionIcon = FontIcon.None;
        string _starIcon = string.Empty;

        public ResultFilterViewModel(GetResultUserFilterInfo filter)
        {
            if (filter is null)
                throw new ArgumentNullException(nameof(filter));

            IsSelected = false;
            IsSelectionEnabled = true;
            FilterInfo = filter;
            // The star is set once from IsFavorite; assigning a different FilterInfo later does
            // not refresh it.
            StarIcon = filter.IsFavorite ? FontIcon.Star.Unicode : string.Empty;
            // Explicit call fills SelectionIcon at construction, since the two assignments above
            // only pass values equal to the fields' starting values.
            UpdateSelectionStates();
        }

        public GetResultUserFilterInfo FilterInfo { get => _filterInfo; set => SetProperty(ref _filterInfo, value); }

        public bool IsSelectionEnabled
        {
            get => _isSelectionEnabled;
            set => SetProperty(ref _isSelectionEnabled, value, UpdateSelectionStates);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value, UpdateSelectionStates);
        }

        void UpdateSelectionStates()
        {
            // With selection disabled the icon is None whatever IsSelected is; otherwise selected
            // and unselected entries each get their own icon.
            SelectionIcon = IsSelectionEnabled
                ? IsSelected
                    ? FontIcon.SelectedListEntry
                    : FontIcon.NonSelectedListEntry
                : FontIcon.None;
        }

        public FontIcon SelectionIcon { get => _selectionIcon; private set => SetProperty(ref _selectionIcon, value); }

        public string StarIcon { get => _starIcon; private set => SetProperty(ref _starIcon, value); }
    }
}
