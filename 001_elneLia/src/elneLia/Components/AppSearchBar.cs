using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Extension of the core Xamarin <see cref="SearchBar"/> which is used throughout the app
    /// for a zero-config styled search bar with custom property usage.
    /// </summary>
    public class AppSearchBar : SearchBar
    {
        /// <summary>
        /// Bindable property and default value for <see cref="IsSearchIconVisible"/>.
        /// </summary>
        public static readonly BindableProperty IsSearchIconVisibleProperty = BindableProperty.Create("IsSearchIconVisible", typeof(bool), typeof(AppSearchBar), true);

        /// <summary>
        /// Gets or sets whether "Search" magnifier icon on the left side of the input field is visible or not.
        /// </summary>
        public bool IsSearchIconVisible
        {
            // Defaults to true. This class only stores the value; nothing shown here applies it to
            // the control.
            get => (bool)GetValue(IsSearchIconVisibleProperty);
            set => SetValue(IsSearchIconVisibleProperty, value);
        }

        /// <summary>
        /// Bindable property and default value for <see cref="IsClearButtonVisible"/>.
        /// </summary>
        public static readonly BindableProperty IsClearButtonVisibleProperty = BindableProperty.Create("IsClearButtonVisible", typeof(bool), typeof(AppSearchBar), true);

        /// <summary>
        /// Gets or sets whether clear button ("X") at the right of the input field is visible or not.
        /// </summary>
        public bool IsClearButtonVisible
        {
            // Defaults to true. Like the other flags, it is only stored here.
            get => (bool)GetValue(IsClearButtonVisibleProperty);
            set => SetValue(IsClearButtonVisibleProperty, value);
        }

        /// <summary>
        /// Bindable property and default value for <see cref="IsCancelButtonVisible"/>.
        /// </summary>
        public static readonly BindableProperty IsCancelButtonVisibleProperty = BindableProperty.Create("IsCancelButtonVisible", typeof(bool), typeof(AppSearchBar), false);

        /// <summary>
        /// Gets or sets whether the input field should display the cancel button. It is disabled by default.
        /// </summary>
        public bool IsCancelButtonVisible
        {
            // Defaults to false, the only flag here that is off unless set.
            get => (bool)GetValue(IsCancelButtonVisibleProperty);
            set => SetValue(IsCancelButtonVisibleProperty, value);
        }
    }
}
