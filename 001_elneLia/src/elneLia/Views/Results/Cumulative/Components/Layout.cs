using System;
using elneLia.ViewModels;
using Plugin.DeviceInfo;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    /// <summary>
    /// Attached properties that place a cumulative grid cell from a view model, so column and width
    /// can be bound instead of set in code.
    /// </summary>
    public static class LayoutBehavior
    {
        /// <summary>
        /// TwoWay binding by default. Every change is pushed into Grid.Column and Grid.ColumnSpan
        /// by OnGridPositionChanged.
        /// </summary>
        public static readonly BindableProperty GridPositionProperty =
            BindableProperty.CreateAttached("GridPosition", typeof(GridPositionViewModel), typeof(LayoutBehavior),
                null, BindingMode.TwoWay, propertyChanged: OnGridPositionChanged);

        public static GridPositionViewModel GetGridPosition(BindableObject view)
        {
            return (GridPositionViewModel) view.GetValue(GridPositionProperty);
        }

        public static void SetGridPosition(BindableObject view, GridPositionViewModel value)
        {
            view.SetValue(GridPositionProperty, value);
        }

        private static void OnGridPositionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is View view)
            {
                // A value that is not a GridPositionViewModel is treated the same as null.
                var position = newValue as GridPositionViewModel;
                // Column and span are re-applied together on every change, so a cell never keeps
                // the column of a previous position.
                view.SetValue(Grid.ColumnProperty, position?.Column ?? (int) Grid.ColumnProperty.DefaultValue);
                view.SetValue(Grid.ColumnSpanProperty, position?.ColumnSpan ?? (int) Grid.ColumnSpanProperty.DefaultValue);
            }
        }


        // ---------------------------- Width ----------------------------

        public static readonly BindableProperty WidthProperty =
            BindableProperty.CreateAttached("Width", typeof(double), typeof(LayoutBehavior), 0.0, BindingMode.TwoWay, 
                propertyChanged: OnWidthChanged);

        public static double GetWidth(BindableObject view)
        {
            return (double) view.GetValue(WidthProperty);
        }

        public static void SetWidth(BindableObject view, double value)
        {
            view.SetValue(WidthProperty, value);
        }

        /// <summary>
        /// Forwards the attached width to WidthRequest, so layout sees it as a requested size.
        /// </summary>
        private static void OnWidthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only visual elements have WidthRequest; other bindables keep the value without any
            // effect.
            if (bindable is VisualElement ve)
            {
                ve.SetValue(VisualElement.WidthRequestProperty, (double) newValue);
            }
        }
    }

    /// <summary>
    /// Gives access to a single entry of a resource dictionary.
    /// </summary>
    public sealed class ResourceEntryModel<T> : ObservableObject
    {
        private readonly Func<ResourceDictionary> _resourcesGetter;

        public ResourceEntryModel(string key, Func<ResourceDictionary> resourcesGetter)
        {
            
            Key = key;
            _resourcesGetter = resourcesGetter;
        }

        /// <summary>
        /// The dictionary is read lazily on the first get, not in the constructor, so themed
        /// resources can be resolved at that time.
        /// </summary>
        private bool _isFirstRetrieval = true;

        /// <summary>
        /// Gets the key of the resource entry.
        /// </summary>
        public string Key { get; }

        private T _value;

        /// <summary>
        /// Gets or sets the value. Setting the value will change the resource entry in 
        /// the current resource dictionary instance too.
        /// </summary>
        public T Value
        {
            get
            {
                if (_isFirstRetrieval)
                {
                    // Need to use the resource getter to resolve themed resources
                    _isFirstRetrieval = false;
                    // Read once and cached. Later changes made straight to the dictionary are not
                    // seen here. A missing key or a value of another type throws.
                    _value = (T)_resourcesGetter()[Key];
                }

                return _value;
            }
            set
            {
                // SetProperty returns false when the value is unchanged, so equal values neither
                // notify nor rewrite the dictionary.
                if (SetProperty(ref _value, value))
                {
                    // Writing to the live dictionary updates every DynamicResource consumer of
                    // this key.
                    _resourcesGetter()[Key] = value;
                }
            }
        }
    }

    /// <summary>
    /// Event arguments for the <see cref="ScrollPositionChangedBehavior.ScrollPositionChanged"/> event.
    /// </summary>
    public sealed class ScrollPositionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Instance with <see cref="Animate"/> set to <c>true</c>.
        /// </summary>
        public static readonly ScrollPositionChangedEventArgs WithAnimation = new ScrollPositionChangedEventArgs(true);

        /// <summary>
        /// Instance with <see cref="Animate"/> set to <c>false</c>.
        /// </summary>
        public static readonly ScrollPositionChangedEventArgs NoAnimation = new ScrollPositionChangedEventArgs(false);

        /// <summary>
        /// Prefer the shared WithAnimation and NoAnimation instances. The type is immutable, so
        /// they can be reused.
        /// </summary>
        public ScrollPositionChangedEventArgs(bool animate)
        {
            Animate = animate;
        }

        /// <summary>
        /// Indicates whether the scroll position change should be animated.
        /// </summary>
        public bool Animate { get; }
    }
}
