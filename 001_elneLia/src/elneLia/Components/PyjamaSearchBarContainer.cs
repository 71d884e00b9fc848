/*
 * Wraps an AppSearchBar with its own clear button on the eight-column PyjamaGrid. The button is
 * created hidden in column 7. When a search bar is added as a child, its built-in icon and buttons
 * are hidden, it is stretched over all eight columns, and a Text listener shows the button only
 * while the text is non-empty. Pressing the button sets the text to null, which fires that
 * listener and hides the button again.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

using elneLia.Utils;

namespace elneLia.Components
{
    public sealed class PyjamaSearchBarContainer : PyjamaGrid
    {
        #region Creation and destruction

        [SuppressMessage ("CodeQuality", "IDE0051: Remove unused private members", Justification = "Utilized by container marked with integrator attributes")]
        public PyjamaSearchBarContainer()
        {
            AddRow (GridLength.Auto);

            _clearButton = new FontAwesomeButton
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.Center,
                Icon = FontIcon.Clear,
                TextColor = (Color)Application.Current.Resources["LightTextColor"],
                Command = new Command(ClearSearchText),
            };
            _clearButton.SetValue(Grid.ColumnProperty, 7);
            Children.Add (_clearButton);
        }

        private void ClearSearchText()
        {
            if(_searchBar != null)
            {
                _searchBar.Text = null;
            }
        }

        #endregion

        #region Searchbar Handling

        /// <summary>
        /// Every added child passes through here, including the clear button and any design
        /// stripes, but only an AppSearchBar is captured. The negative margin of 5 on each side
        /// widens it past the grid's edges.
        /// </summary>
        protected override void OnChildAdded(Element child)
        {
            if(child is AppSearchBar searchBar)
            {
                _searchBar = searchBar;
                _searchBar.IsSearchIconVisible = false;
                _searchBar.IsClearButtonVisible = false;
                _searchBar.IsCancelButtonVisible = false;
                _searchBar.SetValue(Grid.ColumnProperty, 0);
                _searchBar.SetValue(Grid.ColumnSpanProperty, 8);
                _searchBar.Margin = new Thickness(-5, 0, -5, 0);
                _searchBar.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Text")
                    {
                        _clearButton.IsVisible = !string.IsNullOrEmpty(_searchBar.Text);
                    }
                };
            }
            base.OnChildAdded(child);
        }
        #endregion

        #region Views

        /// <summary>
        /// Stays null until an AppSearchBar child is added; ClearSearchText does nothing before
        /// then.
        /// </summary>
        private AppSearchBar? _searchBar;
        
        private readonly FontAwesomeButton _clearButton;
        #endregion
    }
}
