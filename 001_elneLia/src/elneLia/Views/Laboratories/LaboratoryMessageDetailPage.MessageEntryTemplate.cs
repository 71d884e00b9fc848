/*
 * Builds the row template for a laboratory message list in code: a grid with the message and date
 * on row 0, a one-line preview with a trailing " ..." on row 1, and a white separator on row 2.
 * Each row binds to its item's IsVisible, HeightRequest, Message and Date properties. Styles,
 * spacing and colors come from GetResource, which checks the page's own resources before the
 * application's.
 */
using elneLia.Models;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels.Laboratories;
using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Skeleton;
using Xamarin.Forms.Xaml;
using elneLia.Views.ClinicalTrials;
using elneLia.Components;
using Xamarin.CommunityToolkit.ObjectModel;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryMessageDetailPage : AppContentPage
    {
        public LaboratoryMessageDetailPage(LaboratoryMessageDetailPageViewModel detailPageViewModel)
        {
            InitializeComponent();

            // Setting the view model after InitializeComponent gives the XAML bindings it creates
            // a source to resolve against.
            BindingContext = detailPageViewModel;
        }

        private DataTemplate CreateMessageEntryTemplate()
        {
            // The factory runs for each row the list creates, so every row gets its own controls,
            // bound to that row's item.
            return new DataTemplate(() =>
            {
                var grid = new PyjamaGrid
                {
                    Padding = GetResource<Thickness>("DefaultViewSpacing"),
                    BackgroundColor = GetResource<Color>("ListGroupHeaderBackgroundColor")
                };
                // Binding visibility and height lets each item collapse or resize its own row.
                grid.SetBinding(VisualElement.IsVisibleProperty, "IsVisible");
                grid.SetBinding(VisualElement.HeightRequestProperty, "HeightRequest");

                var messageLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 2,
                    Style = GetResource<Style>("SemiBoldLabel")
                };
                Grid.SetRow(messageLabel, 0);
                Grid.SetColumn(messageLabel, 0);
                // The message takes columns 0 to 3 and the date columns 4 to 7, so the row is laid
                // out across eight columns.
                Grid.SetColumnSpan(messageLabel, 4);
                messageLabel.SetBinding(Label.TextProperty, "Message");
                messageLabel.SetValue(Skeleton.BackgroundColorProperty, GetResource<Color>("SkeletonBackgroundColor"));
                grid.Children.Add(messageLabel);

                var dateLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 2,
                    Style = GetResource<Style>("LightSmallText")
                };
                Grid.SetRow(dateLabel, 0);
                Grid.SetRowSpan(dateLabel, 1);
                Grid.SetColumn(dateLabel, 4);
                Grid.SetColumnSpan(dateLabel, 4);
                dateLabel.SetBinding(Label.TextProperty, "Date");
                dateLabel.SetValue(Skeleton.BackgroundColorProperty, GetResource<Color>("SkeletonBackgroundColor"));
                grid.Children.Add(dateLabel);

                // The preview is not bound directly; its Text comes from the formatted spans
                // below.
                var previewLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 1
                };
                Grid.SetRow(previewLabel, 1);
                Grid.SetColumn(previewLabel, 0);
                Grid.SetColumnSpan(previewLabel, 3);
                previewLabel.SetValue(Skeleton.BackgroundColorProperty, GetResource<Color>("SkeletonBackgroundColor"));

                var previewText = new FormattedString();
                var messageSpan = new Span
                {
                    Style = GetResource<Style>("SmallText")
                };
                // The preview repeats the same Message text as the bold title, shown in a smaller
                // style and cut to one line.
                messageSpan.SetBinding(Span.TextProperty, "Message");
                previewText.Spans.Add(messageSpan);
                var ellipsisSpan = new Span
                {
                    Text = " ...",
                    Style = GetResource<Style>("SmallText")
                };
                // The " ..." span is always appended, even when the message is short enough to
                // fit.
                previewText.Spans.Add(ellipsisSpan);
                previewLabel.FormattedText = previewText;
                grid.Children.Add(previewLabel);

                var separator = new HorizontalLine
                {
                    VerticalOptions = LayoutOptions.End,
                    Margin = new Thickness(-15, 0, -15, -15)
                };
                Grid.SetRow(separator, 2);
                Grid.SetColumn(separator, 0);
                Grid.SetColumnSpan(separator, 8);
                separator.SetValue(BoxView.ColorProperty, Color.White);
                grid.Children.Add(separator);

                return grid;
            });
        }

        /// <summary>
        /// An undefined key fails in the application dictionary lookup, and a resource of the wrong
        /// type fails at the cast.
        /// </summary>
        private T GetResource<T>(string key)
        {
            // Page resources are checked first so they override application resources with the
            // same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (T)value;
            }

            return (T)Application.Current.Resources[key];
        }
    }
}
