/*
 * A Grid base class with eight equal columns that can overlay translucent red design stripes, one
 * per cell, to show the layout. UpdatePyjama matches the stripes to the current rows when the grid
 * gets a parent, when a row is added through AddRow, or when either bindable property changes. It
 * does nothing unless StyleUtils.IsDesignPyjamaEnabled is set. Stripes are tracked in
 * _designStripes so they can be removed without touching other children.
 */
using System.Collections.Generic;
using System.Linq;

using elneLia.Utils;

using Xamarin.Forms;

namespace elneLia.Components
{
    public class PyjamaGrid : Grid
    {
        #region Constants

        /// <summary>
        /// The number of columns every instance gets; subclasses place views by the column indices
        /// 0 to 7.
        /// </summary>
        private const int StripeCount = 8;

        #endregion

        #region Creation and destruction

        public PyjamaGrid()
        {
            for(int i = 0; i < StripeCount; i++)
            {
                ColumnDefinitions.Add(new ColumnDefinition());
            }
        }

        #endregion

        #region Parent changes

        /// <summary>
        /// Updates the stripes once the grid is attached, which covers rows that were defined
        /// without going through AddRow.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if(Parent != null)
            {
                UpdatePyjama();
            }
        }

        #endregion

        #region Row management

        public void AddRow(GridLength height)
        {
            RowDefinitions.Add
                (
                    new RowDefinition
                    {
                        Height = height,
                    }
                );
            UpdatePyjama();
        }
        #endregion

        #region Design pyjama

        #region Pyjama support

        /// <summary>
        /// A row counts as striped if any stripe carries its row index. A row without stripes gets
        /// one per column, for example 8 stripes for 8 columns. Stripes are inserted at index 0 so
        /// they are drawn beneath the real content. Stripes whose row index is past the last row
        /// are then removed from both the grid and the list.
        /// </summary>
        private void UpdatePyjama()
        {
            if(!StyleUtils.IsDesignPyjamaEnabled)
            {
                return;
            }
            if(!IsDesignPyjamaVisible)
            {
                RemovePinkStripes();
                return;
            }
            // HasDefaultRow adds a star row only to a grid that has no rows, so the stripes have a
            // row to fill.
            if(HasDefaultRow && RowDefinitions.Count == 0)
            {
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Star, });
            }

            int rowIndex = 0;
            while(rowIndex < RowDefinitions.Count)
            {
                if(!_designStripes.Any(x => rowIndex == (int)x.GetValue(Grid.RowProperty)))
                {
                    for(int j = 0; j < ColumnDefinitions.Count; j++)
                    {
                        var stripe = new Stripe();
                        stripe.SetValue(RowProperty, rowIndex);
                        stripe.SetValue(ColumnProperty, j);
                        Children.Insert(0, stripe);
                        _designStripes.Add(stripe);
                    }
                }
                ++rowIndex;
            }
            // ToList takes a snapshot of the matches so the list can be changed inside the loop.
            foreach(var stripe in (from x in _designStripes where (int)x.GetValue(Grid.RowProperty) >= RowDefinitions.Count select x).ToList())
            {
                Children.Remove(stripe);
                _designStripes.Remove(stripe);
            }
        }

        /// <summary>
        /// Removes only the tracked stripes from Children and then empties the list.
        /// </summary>
        private void RemovePinkStripes()
        {
            if(_designStripes?.Count > 0)
            {
                foreach(var stripe in _designStripes)
                {
                    Children.Remove(stripe);
                }
                _designStripes.Clear();
            }
        }
        #endregion

        #region IsDesignPyjamaVisible

        public static readonly BindableProperty IsDesignPyjamaVisibleProperty = BindableProperty.Create(nameof(IsDesignPyjamaVisible), typeof(bool), typeof(PyjamaGrid), defaultValue: false, BindingMode.OneWay, propertyChanged: (b, _, _) => (b as PyjamaGrid).UpdatePyjama());
        public bool IsDesignPyjamaVisible
        {
            get => (bool)GetValue(IsDesignPyjamaVisibleProperty);
            set => SetValue(IsDesignPyjamaVisibleProperty, value);
        }

        #endregion

        #region HasDefaultRow

        public static readonly BindableProperty HasDefaultRowProperty = BindableProperty.Create(nameof(HasDefaultRow), typeof(bool), typeof(PyjamaGrid), defaultValue: false, BindingMode.OneWay, propertyChanged: (b, _, _) => (b as PyjamaGrid).UpdatePyjama());
        public bool HasDefaultRow
        {
            get => (bool)GetValue(HasDefaultRowProperty);
            set => SetValue(HasDefaultRowProperty, value);
        }

        #endregion

        #region Pyjama

        /// <summary>
        /// Looked up by key from StyleUtils on every access.
        /// </summary>
        public Thickness PyjamaMargin => StyleUtils.GetThickness("PyjamaGridMargin");

        #endregion
        #region Pyjama cell

        private class Stripe : BoxView
        {
            public Stripe()
            {
                VerticalOptions = LayoutOptions.Fill;
                // Red at 10% opacity, so content stays readable through the stripe.
                Color = Color.FromRgba(255, 0, 0, 0.1);
            }
        }
        #endregion
        #endregion

        #region Fields

        private readonly List<Stripe> _designStripes = new (0);
        #endregion
    }
}
