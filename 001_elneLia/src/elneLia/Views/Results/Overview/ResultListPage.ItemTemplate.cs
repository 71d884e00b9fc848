/*
 * Builds, entirely in code, the view tree for one row of the result list: a ViewCell whose grid
 * draws a colored urgency and pathology strip on the left, over a content grid holding the type or
 * selection marker, patient name, identifier, report date, birth date and gender. Nearly every
 * value is bound to the row's binding context. IsSkeleton drives Skeleton.IsBusy on most elements,
 * so a placeholder item can render as a loading row. Styles, colors and converters are looked up
 * by key through FindResource, and the page that owns the press commands is found through
 * FindReference; both search parentValues first.
 */
using elneLia.Components;
using elneLia.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Views.Results.Overview
{
    public partial class ResultListPage
    {
        private sealed partial class ResultItemTemplate
        {
            /// <summary>
            /// Each call builds a new cell with fresh elements and bindings, and nothing is cached.
            /// The returned object is the ViewCell, with rootGrid as its view.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                // Each cell gets its own NameScope instance, so no two cells share one.
                NameScope.SetNameScope(cell, new NameScope());

                var rootGrid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                };
                // Plain string paths resolve against the cell's binding context, which is the list
                // item, not the page; BackgroundColor and IsSkeleton are read from that item.
                rootGrid.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
                // Shimmer is switched on only at the root, while each child below binds IsBusy
                // separately to the same IsSkeleton flag.
                rootGrid.SetValue(Skeleton.IsShimmerProperty, true);
                rootGrid.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                rootGrid.AutomationId = "ResultListPage_List_Item";
                rootGrid.SetValue(Margin.BottomProperty, 1d);

                // Urgency and pathology markers on the left edge
                var emphasisGrid = new Grid
                {
                    HorizontalOptions = LayoutOptions.Start,
                    WidthRequest = 12,
                    RowSpacing = 0,
                };
                // The strip, like selectionIcon and genderIcon, also sets Skeleton.HideProperty to
                // true, which the text labels do not.
                emphasisGrid.SetValue(Skeleton.HideProperty, true);
                emphasisGrid.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");

                var urgentRow = new RowDefinition();
                // Both row heights come from the item, so the item decides how the 12-unit-wide
                // strip is split between the urgent color in row 0 and the pathological color in
                // row 1. Each box fills whatever height its row is given.
                urgentRow.SetBinding(RowDefinition.HeightProperty, "UrgentRowHeight");
                emphasisGrid.RowDefinitions.Add(urgentRow);

                var pathologicalRow = new RowDefinition();
                pathologicalRow.SetBinding(RowDefinition.HeightProperty, "PathologicalRowHeight");
                emphasisGrid.RowDefinitions.Add(pathologicalRow);

                var urgentBox = new BoxView();
                Grid.SetRow(urgentBox, 0);
                // The explicit casts on looked-up resources throw if a key resolves to a value of
                // another type or to null, so each key must name a resource of the cast type.
                urgentBox.Color = (Color)FindResource("UrgentOrEmergencyColor");
                emphasisGrid.Children.Add(urgentBox);

                var pathologicalBox = new BoxView();
                Grid.SetRow(pathologicalBox, 1);
                pathologicalBox.Color = (Color)FindResource("PathologicalColor");
                emphasisGrid.Children.Add(pathologicalBox);

                // emphasisGrid and contentGrid are both added with no row or column, so they
                // overlap in rootGrid's single cell, with the 12-unit strip at the left edge.
                rootGrid.Children.Add(emphasisGrid);

                var contentGrid = new PyjamaGrid
                {
                    VerticalOptions = LayoutOptions.Start,
                };
                contentGrid.Padding = (Thickness)FindResource("VerticalViewPadding");
                contentGrid.RowSpacing = 10;

                // The page is fetched by name because the press commands live on the page's
                // binding context, while this cell's own context is the item.
                var page = FindReference("_resultListPage");
                contentGrid.SetBinding(PressedEffect.OnShortPressedProperty, new Binding("BindingContext.ShortPressedCommand", source: page));
                // The "." path passes the whole item as the parameter to both ShortPressedCommand
                // and LongPressedCommand.
                contentGrid.SetBinding(PressedEffect.ShortPressedParameterProperty, ".");
                contentGrid.SetBinding(PressedEffect.OnLongPressedProperty, new Binding("BindingContext.LongPressedCommand", source: page));
                contentGrid.SetBinding(PressedEffect.LongPressedParameterProperty, ".");
                contentGrid.Effects.Add(new PressedEffect());

                // Both rows are auto-sized: row 0 holds the name and row 1 holds birth data, while
                // typeLabel, selectionIcon and rightStack span both rows.
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var typeLabel = new AppLabel();
                Grid.SetRow(typeLabel, 0);
                Grid.SetRowSpan(typeLabel, 2);
                Grid.SetColumn(typeLabel, 0);
                // typeLabel shows only when IsSelectionEnabled is false, through the inverting
                // converter, and selectionIcon only when it is true. That lets the two share
                // column 0 across both rows with just one visible.
                typeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelectionEnabled", converter: (IValueConverter)FindResource("InvertedBooleanConverter")));
                typeLabel.SetBinding(Label.TextProperty, "ResultTypeDisplay");
                typeLabel.FontFamily = (string)FindResource("FontFamilyBold");
                typeLabel.HorizontalOptions = LayoutOptions.Center;
                typeLabel.VerticalOptions = LayoutOptions.Center;
                typeLabel.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                typeLabel.Style = (Style)FindResource("LabelStyle");
                typeLabel.AutomationId = "ResultListPage_List_Item_Type";
                contentGrid.Children.Add(typeLabel);

                var selectionIcon = new FontAwesomeIcon();
                Grid.SetRow(selectionIcon, 0);
                Grid.SetRowSpan(selectionIcon, 2);
                Grid.SetColumn(selectionIcon, 0);
                selectionIcon.SetBinding(VisualElement.IsVisibleProperty, "IsSelectionEnabled");
                selectionIcon.HorizontalOptions = LayoutOptions.Center;
                selectionIcon.VerticalOptions = LayoutOptions.Center;
                selectionIcon.SetValue(Skeleton.HideProperty, true);
                selectionIcon.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                selectionIcon.AutomationId = "ResultListPage_List_Item_SelectionIndicator";
                // The glyph is bound rather than fixed, so it follows changes to SelectionIcon on
                // the item.
                selectionIcon.SetBinding(FontAwesomeIcon.IconProperty, "SelectionIcon");
                contentGrid.Children.Add(selectionIcon);

                // Patient name line
                var nameLabel = new AppLabel();
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                // Starting at column 1 with span 4 covers columns 1 to 4, which leaves columns 5
                // to 7 of row 0 for rightStack.
                Grid.SetColumnSpan(nameLabel, 4);
                nameLabel.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                nameLabel.LineBreakMode = LineBreakMode.WordWrap;
                nameLabel.AutomationId = "ResultListPage_List_Item_PatientFullName";

                var nameText = new FormattedString();

                // Span order sets the visual order: unread marker, then separator, then the full
                // name.
                var notReadSpan = new Span();
                notReadSpan.SetBinding(Span.TextProperty, "NotReadIcon");
                notReadSpan.TextColor = (Color)FindResource("BrandColor");
                notReadSpan.FontSize = 14;
                notReadSpan.CharacterSpacing = 0;
                notReadSpan.Style = (Style)FindResource("SpanIcon");
                nameText.Spans.Add(notReadSpan);

                var nameSeparatorSpan = new Span();
                nameSeparatorSpan.SetBinding(Span.TextProperty, "PatientNameSpanSeparator");
                nameSeparatorSpan.Style = (Style)FindResource("SpanSeparator");
                nameText.Spans.Add(nameSeparatorSpan);

                var fullNameSpan = new Span();
                fullNameSpan.SetBinding(Span.TextProperty, "Patient.FullName");
                // The name, identifier and report date all choose their font family from IsRead
                // through the same converter, so read and unread rows differ by font.
                fullNameSpan.SetBinding(Span.FontFamilyProperty, new Binding("IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                fullNameSpan.Style = (Style)FindResource("TextSpan");
                nameText.Spans.Add(fullNameSpan);

                nameLabel.FormattedText = nameText;
                contentGrid.Children.Add(nameLabel);

                // Identifier and report date on the right
                var rightStack = new StackLayout();
                Grid.SetRow(rightStack, 0);
                Grid.SetRowSpan(rightStack, 2);
                Grid.SetColumn(rightStack, 5);
                // Starting at column 5 with span 3 covers columns 5 to 7 across both rows.
                // bottomStack reaches the same columns in row 1, since column 1 with span 7 also
                // ends at column 7.
                Grid.SetColumnSpan(rightStack, 3);
                rightStack.Spacing = 10;
                rightStack.Margin = new Thickness(0, 3, 0, 0);

                var identLabel = new AppLabel
                {
                    HorizontalTextAlignment = TextAlignment.End,
                };
                identLabel.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                // CharacterWrap lets a long identifier break at any character instead of only at
                // word boundaries.
                identLabel.LineBreakMode = LineBreakMode.CharacterWrap;
                identLabel.AutomationId = "ResultListPage_List_Item_Identifier";

                var identText = new FormattedString();

                // The spans render in this order: star, origin icon, separator, then the
                // identifier.
                var starSpan = new Span();
                starSpan.SetBinding(Span.TextProperty, "StarIcon");
                starSpan.TextColor = (Color)FindResource("FavorisedColor");
                starSpan.Style = (Style)FindResource("SpanIcon");
                identText.Spans.Add(starSpan);

                var originSpan = new Span();
                originSpan.SetBinding(Span.TextProperty, "OriginIcon");
                originSpan.Style = (Style)FindResource("SpanIcon");
                identText.Spans.Add(originSpan);

                var identSeparatorSpan = new Span();
                identSeparatorSpan.SetBinding(Span.TextProperty, "SpanSeparator");
                identSeparatorSpan.Style = (Style)FindResource("SpanSeparator");
                identText.Spans.Add(identSeparatorSpan);

                var identSpan = new Span();
                identSpan.SetBinding(Span.TextProperty, "Ident");
                identSpan.SetBinding(Span.FontFamilyProperty, new Binding("IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                identSpan.Style = (Style)FindResource("SmallTextSpan");
                identText.Spans.Add(identSpan);

                identLabel.FormattedText = identText;
                rightStack.Children.Add(identLabel);

                var dateLabel = new AppLabel();
                dateLabel.SetBinding(Label.TextProperty, "ReportDateDisplay");
                dateLabel.SetBinding(Label.FontFamilyProperty, new Binding("IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                dateLabel.VerticalTextAlignment = TextAlignment.Center;
                // EndAndExpand pushes the date to the right edge of the vertical rightStack.
                dateLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                dateLabel.Margin = new Thickness(0, 2, 0, 0);
                dateLabel.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                dateLabel.Style = (Style)FindResource("ResultSmallText");
                rightStack.Children.Add(dateLabel);

                contentGrid.Children.Add(rightStack);

                // Birth date, age and gender
                var bottomStack = new StackLayout();
                Grid.SetRow(bottomStack, 1);
                Grid.SetColumn(bottomStack, 1);
                Grid.SetColumnSpan(bottomStack, 7);
                // Horizontal orientation puts the birth text and the gender icon side by side, 10
                // units apart.
                bottomStack.Orientation = StackOrientation.Horizontal;
                bottomStack.Spacing = 10;
                bottomStack.VerticalOptions = LayoutOptions.Start;

                var birthLabel = new AppLabel();
                birthLabel.SetBinding(Label.TextProperty, "Patient.DisplayDateOfBirthAndAge");
                birthLabel.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                birthLabel.Style = (Style)FindResource("ResultSmallText");
                bottomStack.Children.Add(birthLabel);

                var genderIcon = new GenderIcon();
                genderIcon.SetValue(Label.FontSizeProperty, 14d);
                genderIcon.SetValue(Skeleton.HideProperty, true);
                genderIcon.SetBinding(Skeleton.IsBusyProperty, "IsSkeleton");
                // The gender comes from the nested Patient.Gender path on the item.
                genderIcon.SetBinding(GenderIcon.GenderProperty, "Patient.Gender");
                bottomStack.Children.Add(genderIcon);

                contentGrid.Children.Add(bottomStack);

                rootGrid.Children.Add(contentGrid);

                // rootGrid becomes the cell's only view.
                cell.View = rootGrid;
                return cell;
            }

            /// <summary>
            /// Walks parentValues in order and returns the first match found in a VisualElement's
            /// own Resources dictionary; entries that are not VisualElements, or whose Resources is
            /// null, are skipped. If no entry has the key, the lookup falls back to the
            /// application-wide dictionary, so a key missing everywhere is left to that indexer
            /// rather than returning null.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var value in parentValues)
                {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                    {
                        return resource;
                    }
                }
                // Application.Current is dereferenced here, so it must be set by the time
                // templates load.
                return Application.Current.Resources[key];
            }

            /// <summary>
            /// Walks parentValues and asks the NameScope attached to each Element for the name; the
            /// first non-null match wins. When no scope knows the name it returns null, and that
            /// null becomes the source of the press bindings in LoadDataTemplate.
            /// </summary>
            private object FindReference(string name)
            {
                foreach (var value in parentValues)
                {
                    // Elements without an attached scope are skipped, and the search continues
                    // with the next entry.
                    if (value is Element element && NameScope.GetNameScope(element) is INameScope scope)
                    {
                        var found = scope.FindByName(name);
                        if (found != null)
                        {
                            return found;
                        }
                    }
                }
                return null;
            }
        }
    }
}
