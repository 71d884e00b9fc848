namespace elneLia.Views.Results.Components
{
    using fenlaNex.Web.Api.V3.Models;
    using elneLia.Helpers;
    using elneLia.Utils;
    using elneLia.ViewModels;
    using elneLia.Views.Patients.Overview;
    using System;
    using Xamarin.Forms;

    /// <summary>View model that contains the data for a result item.</summary>
    public class ResultInfoViewModel : ObservableObject, IResultInfo, ISelectableViewModel, IOpenableViewModel, ISkeletonableViewModel
    {
        /// <summary>A zero GridLength value.</summary>
        private static readonly GridLength ZeroGridLength = new GridLength(0);

        /// <summary>Result info that is used to create the skeleton.</summary>
        private static readonly GetResultsResultInfo SkeletonResultInfo = new GetResultsResultInfo(
            true,
            new GetResultsPatientInformation
            {
                Firstname = "      ",
                Lastname = "      ",
                DateOfBirth = null, Gender = Gender.Unknown
            },
            "E", false, false, null, null, null, false, 0, "                ", false, false,
            false, false, null, null, null, DateTime.MaxValue, null, TypeOfResult.Unknown);

        /// <summary>The identifier of the result.</summary>
        private string _ident = "";

        /// <summary>Whether item selection is enabled.</summary>
        private bool _isSelectionEnabled;

        /// <summary>Whether the item is selected.</summary>
        private bool _isSelected;

        /// <summary>Whether the item is or has an open item.</summary>
        private bool _isOpen;

        /// <summary>Whether the item is a skeleton.</summary>
        private bool _isSkeleton;

        /// <summary>Whether the item is always a skeleton.</summary>
        private bool _isHardSkeleton;

        /// <summary>Whether the item has been read.</summary>
        private bool _isRead;

        /// <summary>Whether the item is marked as favorite.</summary>
        private bool _isFavorite;

        /// <summary>The color of the background of the entry.</summary>
        private Color _backgroundColor = StyleUtils.BackgroundColor;

        /// <summary>The icon of the item selection.</summary>
        private FontIcon _selectionIcon = FontIcon.None;

        /// <summary>The string icon to display when the result has not been read.</summary>
        private string _notReadIcon;

        /// <summary>Gets the separator to display between the patient name to the rest.</summary>
        private string _patientNameSpanSeparator = "";

        /// <summary>The height of the urgent row.</summary>
        private GridLength _urgentRowHeight = ZeroGridLength;

        /// <summary>The height of the pathological row.</summary>
        private GridLength _pathologicalRowHeight = ZeroGridLength;

        /// <summary>The result type.</summary>
        private string _resultTypeDisplay = "";

        /// <summary>The result origin icon.</summary>
        private string _originIcon = "";

        /// <summary>The result star icon.</summary>
        private string _starIcon = "";

        /// <summary>The Xamarin font icon to use as a separator.</summary>
        private string _spanSeparator = "";

        /// <summary>The report date.</summary>
        private string _reportDateDisplay = "";

        /// <summary>Creates a skeleton view model.</summary>
        /// <returns>A skeleton view model.</returns>
        internal static ResultInfoViewModel CreateAsSkeleton()
        {
            // All skeletons share one placeholder result with blank-space names, so skeleton rows
            // keep the layout of real rows. _isHardSkeleton is set after IsSkeleton = true; from
            // then on, setting IsSkeleton to false throws.
            return new ResultInfoViewModel(SkeletonResultInfo) {IsSkeleton = true, _isHardSkeleton = true};
        }

        /// <summary>Constructor.</summary>
        /// <param name="result">The result info.</param>
        /// <exception cref="ArgumentNullException"><paramref name="result" /> is <c>null</c>.</exception>
        public ResultInfoViewModel(GetResultsResultInfo result)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            Id = result.Id;
            Ident = result.Ident;
            ResultTypeDisplay = result.Type;
            IsRead = result.IsRead;
            IsFavorite = result.IsFavorite;
            // IsKnownOrigin, OriginIcon and Patient are set only here; TryUpdateWith does not copy
            // them.
            IsKnownOrigin = result.TypeOfResult != TypeOfResult.Unknown;
            // Going through the setter also updates SpanSeparator when an icon is set.
            OriginIcon =
                IsKnownOrigin ? ResultOriginHelper.GetIcon(result.TypeOfResult).Unicode : "";

            // Both rows start at zero height, which hides them, and either urgency flag gives the
            // urgent row a star share. Nothing here sets a row back to zero; a row only collapses
            // again when TryUpdateWith copies a zero height.
            if (result.IsHurried || result.IsEmergency)
            {
                UrgentRowHeight = GridLength.Star;
            }

            if (result.IsPatho)
            {
                PathologicalRowHeight = GridLength.Star;
            }

            // Formatted once here; TryUpdateWith copies the formatted string, not the date.
            ReportDateDisplay = DateUtils.ToDisplayDateWithTime(result.ReportDate, true);
            // An empty PatientViewModel keeps bindings on Patient from seeing null when the result
            // has no patient.
            Patient = result.Patient == null ? new PatientViewModel() : new PatientViewModel(result.Patient);
        }

        /// <summary>
        /// Tries to update all properties of this instance using the specified instance.
        /// <para>
        /// Only properties that can change without changing the identity of the result are updated, i.e. other
        /// properties remain unchanged if the identifiers of the results from which the view model instances were
        /// initialized are equal.
        /// </para>
        /// </summary>
        /// <param name="other">Instance from which to take the properties.</param>
        /// <returns>
        /// <c>true</c> when all properties have been updated, otherwise <c>false</c> when this instance is no longer
        /// valid and should be removed.
        /// </returns>
        public bool TryUpdateWith(ResultInfoViewModel other)
        {
            // other must not be null. Identity is the numeric Id; Ident may change and is copied
            // below.
            if (Id != other.Id)
            {
                // Instances no longer correspond to the same result.
                return false;
            }

            // IsOpen, IsSkeleton, IsKnownOrigin, OriginIcon and Patient keep this instance's
            // values.
            Ident = other.Ident;
            UrgentRowHeight = other.UrgentRowHeight;
            PathologicalRowHeight = other.PathologicalRowHeight;
            IsRead = other.IsRead;
            IsFavorite = other.IsFavorite;
            ResultTypeDisplay = other.ResultTypeDisplay;
            ReportDateDisplay = other.ReportDateDisplay;

            // For the 2 following properties the set methods raise more property changed events.
            // The order must respect that dependency.
            IsSelectionEnabled = other.IsSelectionEnabled;
            IsSelected = other.IsSelected;

            return true;
        }

        /// <summary>Gets the result id.</summary>
        public int Id { get; }

        /// <summary>Gets the result ident.</summary>
        public string Ident
        {
            get => _ident;
            set => SetProperty(ref _ident, value);
        }

        /// <summary>Gets or sets a value indicating whether item selection is enabled.</summary>
        public bool IsSelectionEnabled
        {
            get => _isSelectionEnabled;
            // Each of the three selection flags recomputes BackgroundColor and SelectionIcon from
            // all of them.
            set => SetProperty(ref _isSelectionEnabled, value, UpdateSelectionStates);
        }

        /// <summary>Gets or sets a value indicating whether the item is selected.</summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value, UpdateSelectionStates);
        }

        /// <summary>Gets or sets a value indicating whether the item is or has an open item.</summary>
        public bool IsOpen
        {
            get => _isOpen;
            set => SetProperty(ref _isOpen, value, UpdateSelectionStates);
        }

        /// <summary>Gets the color of the background of the entry.</summary>
        public Color BackgroundColor
        {
            get => _backgroundColor;
            private set => SetProperty(ref _backgroundColor, value);
        }

        /// <summary>Updates states that depend on the selection states.</summary>
        private void UpdateSelectionStates()
        {
            // An open row is highlighted even when it is not selected. For example, IsOpen true
            // with IsSelected false still gives the selected background.
            BackgroundColor = IsSelected || IsOpen ? StyleUtils.SelectedListEntryBackgroundColor : StyleUtils.BackgroundColor;

            // With selection disabled, no icon is shown, whatever IsSelected holds.
            SelectionIcon = IsSelectionEnabled
                ? (IsSelected ? FontIcon.SelectedListEntry : FontIcon.NonSelectedListEntry)
                : FontIcon.None;
        }

        /// <summary>Gets the icon of the item selection.</summary>
        public FontIcon SelectionIcon
        {
            get => _selectionIcon;
            private set => SetProperty(ref _selectionIcon, value);
        }

        /// <summary>Gets or sets a value indicating whether the item is a skeleton.</summary>
        public bool IsSkeleton
        {
            get => _isSkeleton;
            set
            {
                // Only a change to false is refused on a hard skeleton; setting true again is
                // allowed.
                if (_isHardSkeleton && !value)
                {
                    throw new InvalidOperationException("Trying to set IsSkeleton to false on a hard skeleton.");
                }

                // Only a real change to false re-raises these two, so views bound while the row
                // was a skeleton pick up the current values.
                if (SetProperty(ref _isSkeleton, value) && !_isSkeleton)
                {
                    // Update dependent properties that were not updated in the constructor.
                    InvokePropertyChangedEvent(nameof(BackgroundColor));
                    InvokePropertyChangedEvent(nameof(IsSelectionEnabled));
                }
            }
        }

        /// <summary>Gets or sets a value indicating whether the user has read the result.</summary>
        public bool IsRead
        {
            get => _isRead;

            set
            {
                // NotReadIcon and the separator are set even when IsRead did not change. This
                // covers the constructor: for an unread result the field already holds false, so
                // an update only on change would leave NotReadIcon null.
                SetProperty(ref _isRead, value);
                NotReadIcon = _isRead ? "" : FontIcon.Circle.Unicode;
                PatientNameSpanSeparator = _isRead ? "" : "X";
            }
        }

        /// <summary>Gets the string icon to display when the result has not been read.</summary>
        public string NotReadIcon
        {
            get => _notReadIcon;
            private set => SetProperty(ref _notReadIcon, value);
        }

        /// <summary>Gets the separator to display between the patient name to the rest.</summary>
        public string PatientNameSpanSeparator
        {
            get => _patientNameSpanSeparator;
            private set => SetProperty(ref _patientNameSpanSeparator, value);
        }

        /// <summary>Gets or sets a value indicating whether the item is a favorite.</summary>
        public bool IsFavorite
        {
            get => _isFavorite;
            set
            {
                // Only on change. For a non-favourite result the constructor leaves StarIcon at
                // its initial empty string, which already matches.
                if (SetProperty(ref _isFavorite, value))
                {
                    // Going through the StarIcon setter keeps SpanSeparator in step.
                    StarIcon = IsFavorite ? FontIcon.Star.Unicode : "";
                }
            }
        }

        /// <summary>Gets the height of the urgent row.</summary>
        public GridLength UrgentRowHeight
        {
            get => _urgentRowHeight;
            private set => SetProperty(ref _urgentRowHeight, value);
        }

        /// <summary>Gets the height of the pathological row.</summary>
        public GridLength PathologicalRowHeight
        {
            get => _pathologicalRowHeight;
            private set => SetProperty(ref _pathologicalRowHeight, value);
        }

        /// <summary>Gets the result type.</summary>
        public string ResultTypeDisplay
        {
            get => _resultTypeDisplay;
            private set => SetProperty(ref _resultTypeDisplay, value);
        }

        /// <summary>Gets a value indicating whether the origin of the result is known.</summary>
        public bool IsKnownOrigin { get; }

        /// <summary>Gets the result origin icon.</summary>
        public string OriginIcon
        {
            get => _originIcon;
            private set
            {
                if (SetProperty(ref _originIcon, value))
                {
                    UpdateIconSeparator();
                }
            }
        }

        /// <summary>Gets the result star icon.</summary>
        public string StarIcon
        {
            get => _starIcon;
            private set
            {
                if (SetProperty(ref _starIcon, value))
                {
                    UpdateIconSeparator();
                }
            }
        }

        private void UpdateIconSeparator()
        {
            // The reading date uses the special char to display something so it must be separated from the patient
            // name if there are no icon.
            SpanSeparator = string.IsNullOrEmpty(OriginIcon) && string.IsNullOrEmpty(StarIcon) ? "" : "X";
        }

        /// <summary>Gets the Xamarin font icon to use as a separator.</summary>
        public string SpanSeparator
        {
            get => _spanSeparator;
            private set => SetProperty(ref _spanSeparator, value);
        }

        /// <summary>Gets the patient.</summary>
        public PatientViewModel Patient { get; }

        /// <summary>Gets the report date.</summary>
        public string ReportDateDisplay
        {
            get => _reportDateDisplay;
            private set => SetProperty(ref _reportDateDisplay, value);
        }
    }
}
