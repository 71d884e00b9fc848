/*
 * Label used as an expand/collapse chevron. Changing IsExpanded flips it about the X axis to 180
 * or back to 0 degrees, animated over 180 ms unless animation is off, and recolours it with the
 * expanded or collapsed colour. Either colour falls back to an app resource colour when it is left
 * at Color.Default. An optional Command is wired through a tap recognizer that is created on first
 * use and removed when the command is cleared.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class ChevronIcon : Label
    {
        /// <summary>
        /// Only this property triggers UpdateVisualState, and only on an actual change. Changing a
        /// colour or IsAnimationEnabled alone takes effect at the next toggle, and a chevron that
        /// starts collapsed keeps its style colour until first toggled.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
                nameof(IsExpanded),
                typeof(bool),
                typeof(ChevronIcon),
                null,
                propertyChanged: (b, o, n) => (b as ChevronIcon).UpdateVisualState());

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public static readonly BindableProperty IsAnimationEnabledProperty = BindableProperty.Create(
                nameof(IsAnimationEnabled),
                typeof(bool),
                typeof(ChevronIcon),
                true);

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        private void UpdateVisualState()
        {
            if (IsExpanded)
            {
                if (IsAnimationEnabled)
                {
                    // Rotating 180 degrees about X turns the glyph upside down; the second 180 is
                    // the duration in milliseconds.
                    this.RotateXTo(180.0, 180, Easing.Linear);
                }
                else
                {
                    // A zero length applies the end rotation at once.
                    this.RotateXTo(180.0, length: 0);
                }

                // Color.Default means "not set" and selects the BrandColor resource instead.
                TextColor = ExpandedColor != Color.Default ? ExpandedColor : (Color)Application.Current.Resources["BrandColor"];
            }
            else
            {
                if (IsAnimationEnabled)
                {
                    this.RotateXTo(0.0, 180, Easing.Linear);
                }
                else
                {
                    this.RotateXTo(0.0, length: 0);
                }

                TextColor = CollapsedColor != Color.Default ? CollapsedColor : (Color)Application.Current.Resources["ChevronIconColor"];
            }
        }

        public static readonly BindableProperty CollapsedColorProperty = BindableProperty.Create(
                nameof(CollapsedColor),
                typeof(Color),
                typeof(ChevronIcon),
                Color.Default);

        public Color CollapsedColor
        {
            get => (Color)GetValue(CollapsedColorProperty);
            set => SetValue(CollapsedColorProperty, value);
        }

        public static readonly BindableProperty ExpandedColorProperty = BindableProperty.Create(
                nameof(ExpandedColor),
                typeof(Color),
                typeof(ChevronIcon),
                Color.Default);

        public Color ExpandedColor
        {
            get => (Color)GetValue(ExpandedColorProperty);
            set => SetValue(ExpandedColorProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command),
            typeof(ICommand),
            typeof(ChevronIcon),
            null,
            propertyChanged: (b, o, n) => (b as ChevronIcon).OnCommandChanged((ICommand)n));

        /// <summary>
        /// Present only while a non-null Command is set.
        /// </summary>
        private TapGestureRecognizer _tapper;

        private void OnCommandChanged(ICommand command)
        {
            if (command != null)
            {
                if (_tapper == null)
                {
                    _tapper = new TapGestureRecognizer();
                    GestureRecognizers.Add(_tapper);
                }

                _tapper.Command = command;
            }
            else if (_tapper != null)
            {
                GestureRecognizers.Remove(_tapper);
                // Clearing the Command after removal drops the recognizer's reference to the old
                // command.
                _tapper.Command = null;
                _tapper = null;
            }
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public ChevronIcon()
        {
            // The as cast gives null instead of throwing if the resource is not a Style, but a
            // missing key still throws from the indexer.
            Style = Application.Current.Resources["ChevronIconStyle"] as Style;
        }
    }
}
