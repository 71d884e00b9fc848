/*
 * Builds a tappable menu row whose colors follow a menu item model, and optionally keeps an
 * expander in step with that model. Selection and expansion changes on the model arrive through
 * PropertyChanged and repaint the row, and expansion changes are also pushed to the expander.
 * Changes on the expander flow back the other way: it tells the model when it is about to open,
 * then copies its expanded state into the model. Colors are fixed when the row is built.
 */
using System;
using System.ComponentModel;
using System.Linq;
using elneLia.Components;
using elneLia.ViewModels.Core;
using Xamarin.Forms;
using PropertyChangingEventArgs = Xamarin.Forms.PropertyChangingEventArgs;

namespace elneLia.Views.Main
{
    public class MainMenuItemModel : MenuItemModel<MainMenuItemModel>
    {
        public MainMenuItemModel(string id) : base(id)
        {
        }
    }

    public class UIMainMenuItem : StackLayout
    {
        readonly Color _textColor;
        readonly Color _selectedBackgroundColor;
        readonly Color _selectedTextColor;

        public UIMainMenuItem(MainMenuItemModel model, Style style, Color textColor, Color selectedTextColor,
            Color selectedBackgroundColor, AppExpander expander = null)
        {
            Style = style ?? throw new ArgumentNullException(nameof(style));

            _textColor = textColor;
            _selectedTextColor = selectedTextColor;
            _selectedBackgroundColor = selectedBackgroundColor;

            Model = model ?? throw new ArgumentNullException(nameof(model));

            // Items with a null or empty Id get no tap handler, so tapping them does nothing.
            if (!string.IsNullOrEmpty(Model.Id))
            {
                GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(async () => await Model.OnSelected())
                });
            }

            Model.PropertyChanged += OnModelPropertyChanged;

            Expander = expander;

            if (Expander != null)
            {
                Expander.PropertyChanging += OnExpanderPropertyChanging;
                Expander.PropertyChanged += OnExpanderPropertyChanged;
            }

            // Applies the starting colors, because the handlers only react to later changes.
            UpdateVisualStates();
        }

        public MainMenuItemModel Model { get; set; }
        public AppExpander Expander { get; }

        void UpdateVisualStates()
        {
            // The background marks selection only, while the text color below marks selection or
            // expansion. Icon labels are skipped and keep their own color.
            BackgroundColor = Model.IsSelected ? _selectedBackgroundColor : Color.Transparent;
            foreach (var label in Children.OfType<Label>())
            {
                if (label is FontAwesomeIcon)
                    continue;

                label.TextColor = Model.IsSelected || Model.IsExpanded ? _selectedTextColor : _textColor;
            }
        }

        void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MainMenuItemModel.IsSelected))
            {
                UpdateVisualStates();
            }
            else if (e.PropertyName == nameof(MainMenuItemModel.IsExpanded))
            {
                if (Expander != null)
                    Expander.IsExpanded = Model.IsExpanded;

                UpdateVisualStates();
            }
        }

        void OnExpanderPropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (e.PropertyName == nameof(Expander.IsExpanded))
            {
                // This handler runs before the value changes, so a false value here means the
                // expander is about to open.
                if (!Expander.IsExpanded)
                {
                    Model.OnExpanding();
                }
            }
        }

        void OnExpanderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs for every expander property change, not only IsExpanded. When the change came
            // from the model, this writes back the value the model already holds.
            Model.IsExpanded = Expander.IsExpanded;
        }
    }
}
