/*
 * Builds read-only views for the properties of a UIList. Each non-empty UIProperty becomes a
 * PropertyDisplay carrying its label, icon and automation id. A property whose values reduce to a
 * single string is shown as plain text. Otherwise its lines are stacked vertically, and lines with
 * several items are laid out horizontally. CreateUIValue maps each value type to a matching
 * control.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using fenlaNex.Web.Api.V3.Models;

using elneLia.Components;
using elneLia.Utils;
using elneLia.ViewModels.UIItems;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public class PropertyDisplayUIGenerator
    {
        private readonly Style _textStyle;

        public PropertyDisplayUIGenerator()
        {
            // Read once in the constructor, so an Application with its resources must exist before
            // a generator is created.
            _textStyle = (Style)Application.Current.Resources["PropertyDisplayText"];
        }

        /// <summary>Adds <see cref="PropertyDisplay">PropertyDisplays</see> to <paramref name="target"/> for each non-empty <see cref="UIProperty"/> in <paramref name="container"/>.</summary>
        public void AddPropertyDisplays(UIList container, IList<View> target)
        {
            if (container == null)
            {
                throw new ArgumentNullException(nameof(container));
            }
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            // Items of other types and empty properties are skipped, so target may gain fewer
            // views than the container holds items.
            foreach (var property in container.Items.OfType<UIProperty>().Where(x => !x.IsEmpty))
            {
                var propDisplay = new PropertyDisplay
                {
                    AutomationId = property.AutomationId,
                    IconCode = property.Icon?.Code,
                    Label = property.Text,
                };

                var singleStringValue = property.GetSingleStringValue();

                // A whitespace-only single value counts as absent and falls through to the
                // line-by-line layout.
                if (!string.IsNullOrWhiteSpace(singleStringValue))
                {
                    propDisplay.Text = singleStringValue;
                }
                else
                {
                    var valuesLayout = new StackLayout { Spacing = 2 };

                    foreach (var valueLine in property.Lines)
                    {
                        // A single-item line adds its view directly. A line with, say, a string
                        // and a gender becomes a horizontal row of a Label and a GenderIcon,
                        // spaced by PropertyDisplay.Spacing.
                        if (valueLine.Items.Count == 1)
                        {
                            valuesLayout.Children.Add(CreateUIValue(valueLine.Items[0]));
                        }
                        else
                        {
                            var valuesLineLayout = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = PropertyDisplay.Spacing };

                            foreach (var item in valueLine.Items)
                            {
                                valuesLineLayout.Children.Add(CreateUIValue(item));
                            }

                            valuesLayout.Children.Add(valuesLineLayout);
                        }
                    }

                    propDisplay.Content = valuesLayout;
                }

                target.Add(propDisplay);
            }
        }

        /// <summary>
        /// Chooses a control by the runtime type of item.Value, checked in order. Booleans become
        /// the localized Yes/No text, and UIText may override the default style.
        /// </summary>
        private View CreateUIValue(UIValueContainer item)
        {
            if (item.Value is string text)
            {
                return new Label { Style = _textStyle, Text = text };
            }
            else if (item.Value is bool flag)
            {
                return new Label { Style = _textStyle, Text = flag ? Resources.AppResources.Yes : Resources.AppResources.No };
            }
            else if (item.Value is Gender gender)
            {
                return new GenderIcon { Gender = gender, FontSize = StyleUtils.SmallIconSize };
            }
            else if (item.Value is UIHyperlink hyperlink)
            {
                return new HyperlinkLabel
                {
                    Style = _textStyle,
                    Type = hyperlink.Type,
                    Text = hyperlink.Text,
                };
            }
            else if (item.Value is UIText uiText)
            {
                return new Label { Style = uiText.Style ?? _textStyle, Text = uiText.Text };
            }

            // Any other value type throws here. A null Value matches no branch and fails on
            // GetType instead.
            throw new InvalidOperationException($"{GetType()}: Unexpected UI value type '{item.Value.GetType()}'.");
        }
    }
}
