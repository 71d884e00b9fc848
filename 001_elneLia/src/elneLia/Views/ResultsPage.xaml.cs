/*
 * Builds in code the list cell for one result row: a ViewCell whose AbsoluteLayout stacks a faint
 * selection frame under a four-column, two-row grid. Colours, text, fonts, visibility and even the
 * date's grid row come from bindings on the row's context (IsSelected and Result.*), mostly passed
 * through converters looked up by key. FindResource checks each entry of parentValues for a
 * VisualElement resource dictionary holding the key, then the application's resources.
 * FindReference resolves a named element through the name scopes of those same entries, and the
 * press commands are bound to the element it returns. Each call to LoadDataTemplate creates new
 * view objects.
 */
using System;
using System.Collections.Generic;
using elneLia.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Views
{
    public partial class ResultsPage : global::Xamarin.Forms.ContentPage
    {
        private sealed partial class fr
        {
            /// <summary>
            /// Returns the finished ViewCell typed as object. Every FindResource call below throws
            /// KeyNotFoundException for an unknown key, so one missing resource aborts the whole
            /// cell.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ViewCell cell = new ViewCell();

                AbsoluteLayout rootLayout = new AbsoluteLayout();
                // The padding insets both children of the root layout, the selection frame as well
                // as the grid.
                rootLayout.Padding = (Thickness)FindResource("DefaultPadding");

                Frame selectionFrame = new Frame();
                // Proportional bounds (0, 0, 1, 1) with AbsoluteLayoutFlags.All stretch the frame
                // over the whole padded area, whatever height the row ends up with.
                AbsoluteLayout.SetLayoutBounds(selectionFrame, new Rectangle(0.0, 0.0, 1.0, 1.0));
                AbsoluteLayout.SetLayoutFlags(selectionFrame, AbsoluteLayoutFlags.All);
                selectionFrame.Padding = new Thickness(0.0);
                selectionFrame.HasShadow = false;
                selectionFrame.VerticalOptions = LayoutOptions.FillAndExpand;
                selectionFrame.HorizontalOptions = LayoutOptions.FillAndExpand;
                selectionFrame.SetBinding(VisualElement.BackgroundColorProperty,
                    new Binding("IsSelected", converter: (IValueConverter)FindResource("SelectedToBackgroundColorConverter")));
                // The selection colour is drawn at 10% opacity, so it reads as a light tint behind
                // the content instead of covering it.
                selectionFrame.Opacity = 0.1;
                // Added before the grid because AbsoluteLayout draws later children on top, which
                // keeps this frame behind the row's content.
                rootLayout.Children.Add(selectionFrame);

                Grid grid = new Grid();
                AbsoluteLayout.SetLayoutBounds(grid, new Rectangle(0.0, 0.0, 1.0, 1.0));
                AbsoluteLayout.SetLayoutFlags(grid, AbsoluteLayoutFlags.All);
                // The command comes from the BindingContext of the element FindReference returns,
                // not from the row. The "." parameter binding on the next line passes the row's
                // own binding context to that command.
                grid.SetBinding(PressedEffects.OnShortPressedProperty,
                    new Binding("BindingContext.ShortPressedCommand", source: FindReference("BrowseItemsPage")));
                grid.SetBinding(PressedEffects.ShortPressedParameterProperty, new Binding("."));
                grid.SetBinding(PressedEffects.OnLongPressedProperty,
                    new Binding("BindingContext.LongPressedCommand", source: FindReference("BrowseItemsPage")));
                grid.SetBinding(PressedEffects.LongPressedParameterProperty, new Binding("."));
                grid.RowSpacing = 10.0;
                grid.Effects.Add(new PressedEffects());
                // Column 0 holds the category badge and sizes to content. Column 1 is fixed at 25
                // units for the result icon. Column 2 takes the remaining width for the name and
                // patient info. Column 3 sizes to the ident and report date.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                AbsoluteLayout categoryLayout = new AbsoluteLayout();
                Grid.SetRow(categoryLayout, 0);
                // Spanning both rows centres the badge against the full height of the row.
                Grid.SetRowSpan(categoryLayout, 2);
                Grid.SetColumn(categoryLayout, 0);

                Button btn_dingen = new Button();
                btn_dingen.StyleId = "btn_dingen";
                AbsoluteLayout.SetLayoutFlags(btn_dingen, AbsoluteLayoutFlags.PositionProportional);
                // With PositionProportional, (0.5, 0.5) centres the button while 24 × 24 is an
                // absolute size. A CornerRadius of 12, half of 24, makes it a circle.
                AbsoluteLayout.SetLayoutBounds(btn_dingen, new Rectangle(0.5, 0.5, 24.0, 24.0));
                btn_dingen.CornerRadius = 12;
                // Disabled, so the button does not react to taps; its border and background
                // colours carry the category information.
                btn_dingen.IsEnabled = false;
                btn_dingen.BorderWidth = 3.5;
                btn_dingen.SetBinding(Button.BorderColorProperty,
                    new Binding("Result.Categories", converter: (IValueConverter)FindResource("OptionsToBorderColorConverter")));
                btn_dingen.SetBinding(VisualElement.BackgroundColorProperty,
                    new Binding("Result.Categories", converter: (IValueConverter)FindResource("OptionsToBackgroundColorConverter")));
                categoryLayout.Children.Add(btn_dingen);

                Label typeLabel = new Label();
                AbsoluteLayout.SetLayoutFlags(typeLabel, AbsoluteLayoutFlags.PositionProportional);
                // A width and height of -1 let the label size itself, centred over the circular
                // button.
                AbsoluteLayout.SetLayoutBounds(typeLabel, new Rectangle(0.5, 0.5, -1.0, -1.0));
                typeLabel.SetBinding(Label.TextProperty, new Binding("Result.Type"));
                categoryLayout.Children.Add(typeLabel);
                grid.Children.Add(categoryLayout);

                StackLayout iconLayout = new StackLayout();
                Grid.SetRow(iconLayout, 0);
                Grid.SetRowSpan(iconLayout, 2);
                Grid.SetColumn(iconLayout, 1);
                iconLayout.VerticalOptions = LayoutOptions.Center;
                iconLayout.Margin = new Thickness(5.0, 0.0);

                Label resultIconLabel = new Label();
                resultIconLabel.VerticalOptions = LayoutOptions.Center;
                resultIconLabel.HorizontalOptions = LayoutOptions.Center;
                resultIconLabel.FontFamily = (string)FindResource("FontAwesome");
                // This label and the image below share column 1. Each one's visibility comes from
                // its own converter on Result.TypeOfResult.
                resultIconLabel.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Result.TypeOfResult", converter: (IValueConverter)FindResource("IsNotMicrobiologyTrigger")));
                resultIconLabel.SetBinding(Label.TextProperty,
                    new Binding("Result.TypeOfResult", converter: (IValueConverter)FindResource("TypeOfResultToFontAwesomeConverter")));
                resultIconLabel.FontSize = 15;
                resultIconLabel.TextColor = (Color)FindResource("IconColor");
                iconLayout.Children.Add(resultIconLabel);

                Image microbiologyImage = new Image();
                microbiologyImage.Source = ImageSource.FromFile("virus.png");
                microbiologyImage.VerticalOptions = LayoutOptions.Center;
                microbiologyImage.HorizontalOptions = LayoutOptions.Center;
                microbiologyImage.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Result.TypeOfResult", converter: (IValueConverter)FindResource("IsMicrobiologyTrigger")));
                iconLayout.Children.Add(microbiologyImage);
                grid.Children.Add(iconLayout);

                Label nameLabel = new Label();
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 2);
                // A binding path resolves properties, so GetFullname must be a property on the
                // patient object for text to appear.
                nameLabel.SetBinding(Label.TextProperty, new Binding("Result.Patient.GetFullname"));
                // SetDynamicResource keeps following the "ListItemTextStyle" key, so a later
                // change to that resource restyles the label. Values fetched with FindResource are
                // fixed once the cell is built.
                nameLabel.SetDynamicResource(VisualElement.StyleProperty, "ListItemTextStyle");
                // The same IsRead converter drives the font family of the name, age, ident and
                // date labels, so these texts switch together when a result's read state changes.
                nameLabel.SetBinding(Label.FontFamilyProperty,
                    new Binding("Result.IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                nameLabel.VerticalOptions = LayoutOptions.End;
                nameLabel.MaxLines = 2;
                grid.Children.Add(nameLabel);

                StackLayout patientInfoLayout = new StackLayout();
                Grid.SetRow(patientInfoLayout, 1);
                Grid.SetColumn(patientInfoLayout, 2);
                patientInfoLayout.Orientation = StackOrientation.Horizontal;

                Label ageLabel = new Label();
                ageLabel.SetBinding(Label.TextProperty, new Binding("Result.Patient.GetAgeInfo"));
                ageLabel.VerticalOptions = LayoutOptions.End;
                ageLabel.MaxLines = 1;
                ageLabel.SetDynamicResource(VisualElement.StyleProperty, "ListItemDetailTextStyle");
                ageLabel.SetBinding(Label.FontFamilyProperty,
                    new Binding("Result.IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                patientInfoLayout.Children.Add(ageLabel);

                Label genderLabel = new Label();
                genderLabel.VerticalOptions = LayoutOptions.End;
                genderLabel.FontFamily = (string)FindResource("FontAwesome");
                genderLabel.SetBinding(Label.TextProperty,
                    new Binding("Result.Patient.Gender", converter: (IValueConverter)FindResource("GenderToFontAwesomeConverter")));
                genderLabel.FontSize = 15;
                genderLabel.SetBinding(Label.TextColorProperty, new Binding("Result.Patient.GenderColor"));
                patientInfoLayout.Children.Add(genderLabel);
                grid.Children.Add(patientInfoLayout);

                Label identLabel = new Label();
                Grid.SetRow(identLabel, 0);
                Grid.SetColumn(identLabel, 3);
                identLabel.SetBinding(Label.TextProperty, new Binding("Result.Ident"));
                identLabel.SetDynamicResource(VisualElement.StyleProperty, "ListItemTextStyle");
                // These locally set values take precedence over any matching setters in the
                // dynamic style applied above.
                identLabel.FontSize = (double)FindResource("ResultSubtextFontSize");
                identLabel.TextColor = (Color)FindResource("ResultTextColor");
                identLabel.SetBinding(Label.FontFamilyProperty,
                    new Binding("Result.IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                identLabel.VerticalTextAlignment = TextAlignment.Center;
                identLabel.MaxLines = 1;
                // EndAndExpand right-aligns the ident within the auto-sized last column.
                identLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                grid.Children.Add(identLabel);

                Label reportDateLabel = new Label();
                // Grid.Row and Grid.RowSpan are bound instead of fixed: two converters derive them
                // from Result.Ident, so the date's placement in column 3 can differ from row to
                // row.
                reportDateLabel.SetBinding(Grid.RowProperty,
                    new Binding("Result.Ident", converter: (IValueConverter)FindResource("IdentToReportDateRowConverter")));
                Grid.SetColumn(reportDateLabel, 3);
                reportDateLabel.SetBinding(Grid.RowSpanProperty,
                    new Binding("Result.Ident", converter: (IValueConverter)FindResource("IdentToReportDateRowSpanConverter")));
                reportDateLabel.SetBinding(Label.TextProperty,
                    new Binding("Result.ReportDate", converter: (IValueConverter)FindResource("DateCultureConverter")));
                reportDateLabel.SetDynamicResource(VisualElement.StyleProperty, "ListItemDetailTextStyle");
                reportDateLabel.SetBinding(Label.FontFamilyProperty,
                    new Binding("Result.IsRead", converter: (IValueConverter)FindResource("IsReadToFontFamilyConverter")));
                reportDateLabel.VerticalTextAlignment = TextAlignment.Center;
                reportDateLabel.MaxLines = 1;
                reportDateLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                grid.Children.Add(reportDateLabel);

                rootLayout.Children.Add(grid);
                // The view tree is attached to the cell only after it is fully built.
                cell.View = rootLayout;
                return cell;
            }

            private object FindResource(string key)
            {
                // Entries are checked in parentValues order, and the first VisualElement whose
                // Resources contains the key wins, so an earlier entry shadows a later one with
                // the same key.
                foreach (object parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        return value;
                }
                // Application resources are used as a fallback and are skipped when there is no
                // current application.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                // The key is included in the message to show which lookup failed.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }

            private object FindReference(string name)
            {
                foreach (object parent in parentValues)
                {
                    // Only BindableObjects can carry a name scope, so other entries are passed
                    // over.
                    if (parent is BindableObject bindable)
                    {
                        INameScope scope = NameScope.GetNameScope(bindable);
                        // Entries with no name scope yield null through the null-conditional call
                        // and the search moves on.
                        object found = scope?.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                // Returns null when no scope knows the name, and that null becomes the binding
                // source at both call sites.
                return null;
            }
        }
    }
}
