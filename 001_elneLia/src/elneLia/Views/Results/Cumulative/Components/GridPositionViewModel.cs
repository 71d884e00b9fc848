/*
 * Holds a grid column and column span for an element, with both values stored through SetProperty.
 */
using elneLia.ViewModels;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class GridPositionViewModel : ObservableObject
    {
        private int _column;
        private int _columnSpan;

        /// <summary>
        /// With no arguments, the element is placed at column 5 and spans 3 columns.
        /// </summary>
        public GridPositionViewModel() : this(5, 3)
        {
        }

        public GridPositionViewModel(int column, int columnSpan)
        {
            // The fields are assigned directly rather than through the property setters, so
            // SetProperty does not run during construction.
            _column = column;
            _columnSpan = columnSpan;
        }

        /// <summary>
        /// Column is set before the span, and each value goes through its own setter.
        /// </summary>
        public void Set(int column, int columnSpan)
        {
            Column = column;
            ColumnSpan = columnSpan;
        }

        public int Column
        {
            get => _column;
            set => SetProperty(ref _column, value);
        }

        public int ColumnSpan
        {
            get => _columnSpan;
            set => SetProperty(ref _columnSpan, value);
        }
    }
}
