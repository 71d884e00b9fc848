/*
 * Builds the row template for the saved filters in the result-type filter popup: a grid holding a
 * select button, a name label with a star icon, and a hidden pencil button. The nested class keeps
 * the ancestor values that its resource lookup searches, so parentValues must be set before
 * LoadDataTemplate runs. The row's controls bind to the row's binding context, while the select
 * tap takes its command from the enclosing page view model.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Views.Results.Overview.Components {
    public partial class ResultTypeFilterPopupPage : global::elneLia.Components.AppPopupPage {
        private sealed partial class it {
            /// <summary>
            /// Ancestor elements or dictionaries searched in array order by FindResource, so an
            /// earlier entry that defines a key wins; a null array makes the foreach throw.
            /// </summary>
            internal object[] parentValues;

            internal object LoadDataTemplate() {
                var grid = new global::elneLia.Components.PyjamaGrid();
                var btnSelect = new global::elneLia.Components.FontAwesomeButton();
                var btnAlter = new global::elneLia.Components.FontAwesomeButton();

                // Each built row gets its own name scope, so the btn_Select and btn_Alter names do
                // not clash between rows.
                var nameScope = new NameScope();
                NameScope.SetNameScope(grid, nameScope);
                ((INameScope)nameScope).RegisterName("btn_Select", btnSelect);
                // A StyleId that is already set is left alone; only a null one takes the
                // registered name.
                if (btnSelect.StyleId == null)
                    btnSelect.StyleId = "btn_Select";
                ((INameScope)nameScope).RegisterName("btn_Alter", btnAlter);
                if (btnAlter.StyleId == null)
                    btnAlter.StyleId = "btn_Alter";

                // One auto-height row, with the children placed by column index: select at 0, name
                // across 1 to 6, pencil at 7.
                grid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto } });

                btnSelect.SetValue(Grid.ColumnProperty, 0);
                btnSelect.TextColor = (Color)FindResource("PageToolBarIconColor");
                btnSelect.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                btnSelect.SetValue(Element.AutomationIdProperty, "ResultListPage_BarcodeButton");
                btnSelect.SetBinding(global::elneLia.Components.FontAwesomeIcon.IconProperty, new Binding("SelectionIcon"));
                var selectTap = new TapGestureRecognizer();
                // FindAncestorBindingContext walks up to the first ancestor whose BindingContext
                // is a ResultTypeFilterPageViewModel, so the command comes from the page, while
                // "." passes this row's item as the parameter.
                selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectSavedFilterCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ResultTypeFilterPageViewModel))));
                selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                btnSelect.GestureRecognizers.Add(selectTap);
                grid.Children.Add(btnSelect);

                var nameLabel = new global::elneLia.Components.AppLabel();
                nameLabel.SetValue(Grid.ColumnProperty, 1);
                nameLabel.SetValue(Grid.ColumnSpanProperty, 6);
                nameLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.CharacterWrap);
                // Two spans let the filter name and the star icon wrap together inside one label.
                var formattedText = new FormattedString();
                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, new Binding("FilterInfo.Name"));
                formattedText.Spans.Add(nameSpan);
                var starSpan = new Span();
                starSpan.SetBinding(Span.TextProperty, new Binding("StarIcon"));
                starSpan.TextColor = (Color)FindResource("FavorisedColor");
                starSpan.Style = (Style)FindResource("SpanIcon");
                formattedText.Spans.Add(starSpan);
                nameLabel.SetValue(Label.FormattedTextProperty, formattedText);
                grid.Children.Add(nameLabel);

                btnAlter.SetValue(Grid.ColumnProperty, 7);
                // The pencil button starts hidden, and nothing in this method shows it.
                btnAlter.SetValue(VisualElement.IsVisibleProperty, false);
                btnAlter.TextColor = (Color)FindResource("PageToolBarIconColor");
                btnAlter.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                btnAlter.SetValue(Element.AutomationIdProperty, "ResultListPage_BarcodeButton");
                btnAlter.SetValue(global::elneLia.Components.FontAwesomeIcon.IconProperty, global::elneLia.Utils.FontIcon.Pencil);
                btnAlter.GestureRecognizers.Add(new TapGestureRecognizer());
                grid.Children.Add(btnAlter);

                return grid;
            }

            /// <summary>
            /// Takes the first match from the parentValues entries, using an element's Resources or
            /// the dictionary itself, then tries the application resources; it throws
            /// KeyNotFoundException when none has the key.
            /// </summary>
            private object FindResource(string key) {
                foreach (var parent in parentValues) {
                    var resources = parent is VisualElement element ? element.Resources : parent as ResourceDictionary;
                    if (resources != null && resources.TryGetValue(key, out var value))
                        return value;
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
