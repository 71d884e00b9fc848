using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Components;
using elneLia.Resources;
using elneLia.Utils;
using elneLia.Views.Patients;
using elneLia.Views.Results.Details.Components;
using elneLia.Views.Results.Components;
using FFImageLoading.Svg.Forms;

namespace elneLia.Views.Results.Details
{
    public partial class ResultPage : AppContentPage
    {
        /// <summary>
        /// Builds one document row for a list template; each row gets its own grid and tap gesture,
        /// so nothing is shared between rows.
        /// </summary>
        private object LoadDataTemplate()
        {
            PyjamaGrid LoadDataTemplate = new PyjamaGrid()
            {
                Padding = (Thickness)Resources["VerticalViewPadding"],
                RowDefinitions = new RowDefinitionCollection() { new RowDefinition() { Height = GridLength.Auto } }
            };

            TapGestureRecognizer openDocumentGesture = new TapGestureRecognizer();
            // The command is bound through myView because the row's own BindingContext is the
            // document item, not the page view model.
            openDocumentGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenDocumentCommand", BindingMode.OneTime, source: myView));
            // "." passes the whole document item as the command parameter, so the page knows which
            // one to open.
            openDocumentGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(".", BindingMode.OneTime));

            LoadDataTemplate.GestureRecognizers.Add(openDocumentGesture);

            Label fileNameLabel = new Label()
            {
                AutomationId = "ResultPage_Document_Name",
                VerticalOptions = LayoutOptions.Center
            };

            Grid.SetColumn(fileNameLabel, 1);
            // Spans columns 1 to 6, leaving column 7 free for the download icon.
            Grid.SetColumnSpan(fileNameLabel, 6);

            var lineBreak = Resources["SpanSeparator"] as Style;

            Span titleSpan = new Span() { Style = Resources["TextSpan"] as Style };
            titleSpan.SetBinding(Span.TextProperty, new Binding("Title", BindingMode.OneTime));

            Span pdfIconSpan = new Span() { Style = Resources["SpanIcon"] as Style };
            // The source is fixed to FontIcon.FilePdf, so every row shows the PDF glyph whatever
            // the document's type.
            pdfIconSpan.SetBinding(Span.TextProperty, new Binding(".", BindingMode.OneTime, converter: Resources["IconToUnicodeConverter"] as IValueConverter, source: FontIcon.FilePdf));

            fileNameLabel.FormattedText = new FormattedString() {
                Spans = 
                {
                    titleSpan,
                    new Span() { Text = "X", Style = lineBreak },
                    pdfIconSpan
                }
            };

            LoadDataTemplate.Children.Add(fileNameLabel);

            FontAwesomeIcon myNavigationIcon =  new FontAwesomeIcon()
            {
                Icon = FontIcon.FileDownload,
                TextColor = (Color)Application.Current.Resources["NavigationIconColor"],
                HorizontalOptions = LayoutOptions.Center
            };
          
            Grid.SetColumn(myNavigationIcon, 7);

            LoadDataTemplate.Children.Add(myNavigationIcon);

            return LoadDataTemplate;
        }
    }
}
