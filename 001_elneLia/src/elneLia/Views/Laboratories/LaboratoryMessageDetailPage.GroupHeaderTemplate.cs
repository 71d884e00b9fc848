/*
 * Builds, in code, the view tree that shows one selected message: a ContentView wrapping a
 * PyjamaGrid with a topic line, a date, a sender line, a divider and the message body. Every text
 * and the container's height come from string binding paths rooted at "SelectedMessage", resolved
 * against the BindingContext that the container passes down to its children. Styles and colors are
 * looked up by key in the application-wide resource dictionary through FindResource.
 */
using elneLia.Components;
using elneLia.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Skeleton;
using Skeleton = Xamarin.Forms.Skeleton.Skeleton;

namespace elneLia.Views.Laboratories
{
    public partial class LaboratoryMessageDetailPage : AppContentPage
    {
        private sealed partial class SelectedMessageTemplate
        {
            /// <summary>
            /// Each call creates a new, separate tree, so every instance made from the template
            /// gets its own controls and bindings. The result is typed object and is a ContentView.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var container = new ContentView
                {
                    IsVisible = true
                };
                // The property path is spelled "HeighRequest" and has to match the source property
                // name exactly. A path that does not resolve leaves HeightRequest at its default,
                // so the container sizes itself to its content.
                container.SetBinding(VisualElement.HeightRequestProperty, "SelectedMessage.HeighRequest");

                var grid = new PyjamaGrid();

                // The topic reads as "<Topic>: <value>": two semibold literal spans, then a bound
                // span in the regular label style.
                var topicText = new FormattedString();
                topicText.Spans.Add(new Span
                {
                    Text = AppResources.Topic,
                    Style = (Style)FindResource("SemiBoldLabel")
                });
                topicText.Spans.Add(new Span
                {
                    Text = ": ",
                    Style = (Style)FindResource("SemiBoldLabel")
                });
                var topicValue = new Span();
                // This path is the same one the message body binds to further down.
                topicValue.SetBinding(Span.TextProperty, "SelectedMessage.Message.Message");
                topicValue.Style = (Style)FindResource("LabelStyle");
                topicText.Spans.Add(topicValue);

                var topicLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 2
                };
                Grid.SetRow(topicLabel, 0);
                Grid.SetColumn(topicLabel, 0);
                // Columns 0 through 3 hold the topic, and the date starts at column 5, which
                // leaves column 4 between them.
                Grid.SetColumnSpan(topicLabel, 4);
                topicLabel.SetValue(global::elneLia.Components.Margin.BottomProperty, 15d);
                // The skeleton background color applies only while a skeleton loading state is
                // shown. The divider and the body get no such color.
                topicLabel.SetValue(Skeleton.BackgroundColorProperty, (Color)FindResource("SkeletonBackgroundColor"));
                topicLabel.FormattedText = topicText;
                grid.Children.Add(topicLabel);

                var dateLabel = new Label();
                Grid.SetRow(dateLabel, 0);
                Grid.SetRowSpan(dateLabel, 1);
                Grid.SetColumn(dateLabel, 5);
                // The date covers columns 5 through 7 and is right-aligned, so it lines up with
                // the right edge of the topic row.
                Grid.SetColumnSpan(dateLabel, 3);
                dateLabel.SetBinding(Label.TextProperty, "SelectedMessage.Message.Date");
                dateLabel.HorizontalTextAlignment = TextAlignment.End;
                dateLabel.VerticalTextAlignment = TextAlignment.Center;
                dateLabel.MaxLines = 2;
                dateLabel.Style = (Style)FindResource("LightSmallText");
                dateLabel.SetValue(global::elneLia.Components.Margin.BottomProperty, 15d);
                dateLabel.SetValue(Skeleton.BackgroundColorProperty, (Color)FindResource("SkeletonBackgroundColor"));
                grid.Children.Add(dateLabel);

                var senderText = new FormattedString();
                senderText.Spans.Add(new Span
                {
                    Text = AppResources.From,
                    Style = (Style)FindResource("SemiBoldLabel")
                });
                senderText.Spans.Add(new Span
                {
                    Text = ": ",
                    Style = (Style)FindResource("SemiBoldLabel")
                });
                var senderValue = new Span();
                senderValue.SetBinding(Span.TextProperty, "SelectedMessage.Sender");
                senderValue.Style = (Style)FindResource("LabelStyle");
                senderText.Spans.Add(senderValue);

                var senderLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 2
                };
                Grid.SetRow(senderLabel, 1);
                Grid.SetRowSpan(senderLabel, 1);
                Grid.SetColumn(senderLabel, 0);
                // The sender covers columns 0 through 2 in row 1. Nothing else is placed in that
                // row.
                Grid.SetColumnSpan(senderLabel, 3);
                senderLabel.SetValue(global::elneLia.Components.Margin.BottomProperty, 15d);
                senderLabel.SetValue(Skeleton.BackgroundColorProperty, (Color)FindResource("SkeletonBackgroundColor"));
                senderLabel.FormattedText = senderText;
                grid.Children.Add(senderLabel);

                var line = new HorizontalLine
                {
                    VerticalOptions = LayoutOptions.Start
                };
                // The divider and the message body share row 2. VerticalOptions Start keeps the
                // line at the top of that row.
                Grid.SetRow(line, 2);
                Grid.SetColumn(line, 0);
                Grid.SetColumnSpan(line, 8);
                line.SetValue(global::elneLia.Components.Margin.BottomProperty, 20d);
                grid.Children.Add(line);

                var messageLabel = new Label();
                Grid.SetRow(messageLabel, 2);
                Grid.SetColumn(messageLabel, 0);
                Grid.SetColumnSpan(messageLabel, 8);
                messageLabel.SetBinding(Label.TextProperty, "SelectedMessage.Message.Message");
                messageLabel.VerticalTextAlignment = TextAlignment.Center;
                messageLabel.Style = (Style)FindResource("LabelStyle");
                grid.Children.Add(messageLabel);

                container.Content = grid;
                return container;
            }

            private static object FindResource(string key)
            {
                // The indexer throws if the key is missing. The casts at the call sites throw if
                // the value under the key is not a Style or Color.
                return Application.Current.Resources[key];
            }
        }
    }
}
