/*
 * Builds the result details page in code as a three-row grid: a header bound to Result, a
 * scrolling body, and an action bar at the bottom. The body holds a patient link, a
 * laboratory-sections container, a documents list and a tappable cumulative-results link. Row
 * templates and a selector that picks request or test-result rows are stored in the page's
 * Resources, and template loaders look them up by key when rows are built. Row taps reach
 * page-level commands by binding through root.myView, passing the row item as the command
 * parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using elneLia.Components;
using elneLia.Utils;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Details.Components;

namespace elneLia.Views.Results.Details {

    public partial class ResultPage : elneLia.Components.AppContentPage {

        /// <summary>
        /// Holds the page itself; row templates use it as a binding source because each row's own
        /// BindingContext is its item, not the page view model.
        /// </summary>
        private ResultPage myView;
        private ResultPageHeader _resultPageHeader;
        private ScrollView _scrollView;
        private ContentView _laboratorySectionsContainer;
        private PyjamaGrid _sectionCumulativeResults;
        private ResultActionsBar _actionBar;

        /// <summary>
        /// Creates the views, stores the row templates, selector and navigation-button style in
        /// Resources, then wires bindings; it sets no BindingContext, so every path resolves only
        /// once one is assigned to the page.
        /// </summary>
        private void InitializeComponent() {
            var testResultRowTemplate = new DataTemplate();
            var requestRowTemplate = new DataTemplate();
            var rowTemplateSelector = new elneLia.Views.Results.Details.Components.RowTemplateSelector();
            var laboratorySectionListTemplate = new DataTemplate();
            var resultNavigationButton = new Xamarin.Forms.Style(typeof(Label));
            var titleView = new elneLia.Components.PageTitleView();
            var previousResult = new elneLia.Components.FontAwesomeButton();
            var nextResult = new elneLia.Components.FontAwesomeButton();
            var headerLayout = new StackLayout();
            var mainGrid = new Grid();
            var contentLayout = new StackLayout();
            var patientSectionLink = new elneLia.Views.Patients.PatientLinkSection();
            var patientSeparator = new elneLia.Components.HorizontalLine();
            var documentsContainer = new StackLayout();
            var documentsSection = new elneLia.Components.SimplePyjamaExpander();
            var documentsList = new StackLayout();
            var documentItemTemplate = new DataTemplate();
            var documentsSeparator = new elneLia.Components.HorizontalLine();
            var cumulativeResultsTap = new TapGestureRecognizer();
            var cumulativeResultsIcon = new elneLia.Components.FontAwesomeIcon();
            var cumulativeResultsTitle = new Label();
            var cumulativeResultsSubtitle = new Label();
            var forwardNavigationIcon = new elneLia.Components.ForwardNavigationIcon();

            myView = this;
            _resultPageHeader = new elneLia.Views.Results.Components.ResultPageHeader();
            _scrollView = new ScrollView();
            _laboratorySectionsContainer = new ContentView();
            _sectionCumulativeResults = new elneLia.Components.PyjamaGrid();
            _actionBar = new elneLia.Views.Results.Components.ResultActionsBar();

            void RegisterName(INameScope scope, string name, Element element) {
                scope.RegisterName(name, element);
                if (element.StyleId == null) {
                    element.StyleId = name;
                }
            }

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterName(nameScope, "myView", this);
            RegisterName(nameScope, "_resultPageHeader", _resultPageHeader);
            RegisterName(nameScope, "_scrollView", _scrollView);
            RegisterName(nameScope, "_laboratorySectionsContainer", _laboratorySectionsContainer);
            RegisterName(nameScope, "_sectionCumulativeResults", _sectionCumulativeResults);
            RegisterName(nameScope, "_actionBar", _actionBar);

            SetBinding(VisualElement.IsEnabledProperty, new Binding("IsIdle"));
            SetValue(Element.AutomationIdProperty, "ResultPage");

            ((IDataTemplate)testResultRowTemplate).LoadTemplate = new TestResultRowTemplateLoader {
                parentValues = new object[] { testResultRowTemplate, this },
                root = this
            }.LoadDataTemplate;
            Resources.Add("TestResultRowTemplate", testResultRowTemplate);

            ((IDataTemplate)requestRowTemplate).LoadTemplate = new RequestRowTemplateLoader {
                parentValues = new object[] { requestRowTemplate, this },
                root = this
            }.LoadDataTemplate;
            Resources.Add("RequestRowTemplate", requestRowTemplate);

            rowTemplateSelector.RequestTemplate = requestRowTemplate;
            rowTemplateSelector.TestResultTemplate = testResultRowTemplate;
            Resources.Add("RowTemplateSelector", rowTemplateSelector);

            ((IDataTemplate)laboratorySectionListTemplate).LoadTemplate = new LaboratorySectionListTemplateLoader {
                parentValues = new object[] { laboratorySectionListTemplate, this },
                root = this
            }.LoadDataTemplate;
            Resources.Add("LaboratorySectionListTemplate", laboratorySectionListTemplate);

            resultNavigationButton.BasedOn = (Xamarin.Forms.Style)FindStaticResource("FontAwesomeButtonStyle");
            resultNavigationButton.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill });
            resultNavigationButton.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            resultNavigationButton.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            resultNavigationButton.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            Resources.Add("ResultNavigationButton", resultNavigationButton);

            titleView.SetBinding(elneLia.Components.PageTitleView.TitleProperty, new Binding("Title", BindingMode.OneTime));

            previousResult.SetValue(Grid.ColumnProperty, 6);
            previousResult.SetBinding(VisualElement.IsEnabledProperty, new Binding("PreviousResultButton.IsEnabled"));
            previousResult.SetBinding(Label.TextColorProperty, new Binding("PreviousResultButton.Color"));
            previousResult.SetBinding(elneLia.Components.FontAwesomeButton.CommandProperty, new Binding("PreviousResultButton.Command", BindingMode.OneTime));
            previousResult.Style = resultNavigationButton;
            previousResult.SetValue(elneLia.Components.FontAwesomeIcon.IconProperty, elneLia.Utils.FontIcon.ChevronUp);
            previousResult.SetValue(Element.AutomationIdProperty, "ResultPage_GoToPrevious");
            titleView.Children.Add(previousResult);

            nextResult.SetValue(Grid.ColumnProperty, 7);
            nextResult.SetBinding(VisualElement.IsEnabledProperty, new Binding("NextResultButton.IsEnabled"));
            nextResult.SetBinding(Label.TextColorProperty, new Binding("NextResultButton.Color"));
            nextResult.SetBinding(elneLia.Components.FontAwesomeButton.CommandProperty, new Binding("NextResultButton.Command", BindingMode.OneTime));
            nextResult.Style = resultNavigationButton;
            nextResult.SetValue(elneLia.Components.FontAwesomeIcon.IconProperty, elneLia.Utils.FontIcon.ChevronDown);
            nextResult.SetValue(Element.AutomationIdProperty, "ResultPage_GoToNext");
            titleView.Children.Add(nextResult);

            SetValue(NavigationPage.TitleViewProperty, titleView);

            mainGrid.RowDefinitions = new RowDefinitionCollection {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto }
            };

            headerLayout.SetValue(Grid.RowProperty, 0);
            _resultPageHeader.SetBinding(elneLia.Views.Results.Components.ResultPageHeader.ResultProperty, new Binding("Result"));
            headerLayout.Children.Add(_resultPageHeader);
            mainGrid.Children.Add(headerLayout);

            _scrollView.SetValue(Grid.RowProperty, 1);

            patientSectionLink.SetBinding(elneLia.Views.Patients.PatientLinkSection.PatientProperty, new Binding("Result.Patient"));
            contentLayout.Children.Add(patientSectionLink);
            contentLayout.Children.Add(patientSeparator);

            _laboratorySectionsContainer.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
            contentLayout.Children.Add(_laboratorySectionsContainer);

            documentsContainer.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDocumentsSectionVisible"));
            documentsSection.SetValue(elneLia.Components.SimplePyjamaExpander.IsExpandedProperty, true);
            documentsSection.SetValue(elneLia.Components.SimplePyjamaExpander.HeaderIconProperty, elneLia.Utils.FontIcon.FolderOpen);
            documentsSection.SetValue(elneLia.Components.SimplePyjamaExpander.HeaderTextProperty, elneLia.Resources.AppResources.Results_Documents);

            documentsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Result.Documents"));
            ((IDataTemplate)documentItemTemplate).LoadTemplate = new DocumentItemTemplateLoader {
                parentValues = new object[] {
                    documentItemTemplate,
                    documentsList,
                    documentsSection,
                    documentsContainer,
                    contentLayout,
                    _scrollView,
                    mainGrid,
                    this
                },
                root = this
            }.LoadDataTemplate;
            documentsList.SetValue(BindableLayout.ItemTemplateProperty, documentItemTemplate);
            documentsSection.SetValue(elneLia.Components.SimplePyjamaExpander.ContentProperty, documentsList);
            documentsContainer.Children.Add(documentsSection);
            documentsContainer.Children.Add(documentsSeparator);
            contentLayout.Children.Add(documentsContainer);

            _sectionCumulativeResults.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCumulativeSectionVisible"));
            _sectionCumulativeResults.Padding = (Thickness)FindStaticResource("VerticalViewPadding");
            _sectionCumulativeResults.RowSpacing = (double)FindStaticResource("DefaultViewSpacing");
            _sectionCumulativeResults.RowDefinitions = new RowDefinitionCollection {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto }
            };
            _sectionCumulativeResults.SetValue(Element.AutomationIdProperty, "ResultPage_CumulativeLinkSection");

            cumulativeResultsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("NavigateToCumulativeResultsCommand", BindingMode.OneTime));
            _sectionCumulativeResults.GestureRecognizers.Add(cumulativeResultsTap);

            cumulativeResultsIcon.SetValue(Grid.RowProperty, 0);
            cumulativeResultsIcon.SetValue(Grid.ColumnProperty, 0);
            cumulativeResultsIcon.TextColor = (Color)FindStaticResource("BrandColor");
            cumulativeResultsIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
            cumulativeResultsIcon.SetValue(elneLia.Components.FontAwesomeIcon.IconProperty, elneLia.Utils.FontIcon.ChartLine);
            _sectionCumulativeResults.Children.Add(cumulativeResultsIcon);

            cumulativeResultsTitle.SetValue(Grid.RowProperty, 0);
            cumulativeResultsTitle.SetValue(Grid.ColumnProperty, 1);
            cumulativeResultsTitle.SetValue(Grid.ColumnSpanProperty, 6);
            cumulativeResultsTitle.SetValue(Label.TextProperty, elneLia.Resources.AppResources.Results_CumulativeView);
            cumulativeResultsTitle.Style = (Xamarin.Forms.Style)FindStaticResource("SemiBoldLabel");
            _sectionCumulativeResults.Children.Add(cumulativeResultsTitle);

            cumulativeResultsSubtitle.SetValue(Grid.RowProperty, 1);
            cumulativeResultsSubtitle.SetValue(Grid.ColumnProperty, 1);
            cumulativeResultsSubtitle.SetValue(Grid.ColumnSpanProperty, 6);
            cumulativeResultsSubtitle.SetValue(Label.TextProperty, elneLia.Resources.AppResources.Results_CumulativeViewDescription);
            cumulativeResultsSubtitle.Style = (Xamarin.Forms.Style)FindStaticResource("LabelStyle");
            _sectionCumulativeResults.Children.Add(cumulativeResultsSubtitle);

            forwardNavigationIcon.SetValue(Grid.RowProperty, 0);
            forwardNavigationIcon.SetValue(Grid.RowSpanProperty, 2);
            forwardNavigationIcon.SetValue(Grid.ColumnProperty, 7);
            _sectionCumulativeResults.Children.Add(forwardNavigationIcon);

            contentLayout.Children.Add(_sectionCumulativeResults);
            _scrollView.Content = contentLayout;
            mainGrid.Children.Add(_scrollView);

            _actionBar.SetValue(Grid.RowProperty, 2);
            mainGrid.Children.Add(_actionBar);

            SetValue(ContentPage.ContentProperty, mainGrid);
        }

        /// <summary>
        /// Looks in the page Resources first, then in Application.Current.Resources, so a
        /// page-level key such as RowTemplateSelector wins over any application entry; a key
        /// missing from both makes the application dictionary indexer throw, and callers' casts
        /// throw if the stored value has another type.
        /// </summary>
        private object FindStaticResource(string key) {
            return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
        }

        /// <summary>
        /// Builds one tappable test-result row per item, laid out in columns 0 to 7 of a
        /// PyjamaGrid.
        /// </summary>
        private sealed class TestResultRowTemplateLoader {
            internal object[] parentValues;
            internal ResultPage root;

            internal object LoadDataTemplate() {
                var grid = new PyjamaGrid { AutomationId = "TestResultRow" };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                var tap = new TapGestureRecognizer();
                // The explicit source makes BindingContext.OpenTestResultCommand resolve on the
                // page's view model, while the "." parameter binding sends the row's own item;
                // OneTime means each value is read once, when the row gets its context.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenTestResultCommand", BindingMode.OneTime, source: root.myView));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(".", BindingMode.OneTime));
                grid.GestureRecognizers.Add(tap);

                // Left in the default column 0; IsChild and IsLastChild decide which tree
                // connector it draws.
                var treeViewLine = new TreeViewLine();
                treeViewLine.SetBinding(TreeViewLine.IsChildProperty, new Binding(nameof(TestResultRowViewModel.IsChild), BindingMode.OneTime));
                treeViewLine.SetBinding(TreeViewLine.IsLastChildProperty, new Binding(nameof(TestResultRowViewModel.IsLastChild), BindingMode.OneTime));
                grid.Children.Add(treeViewLine);

                // Text occupies columns 1 to 4, between the tree line and the value display.
                var textLayout = new StackLayout { VerticalOptions = LayoutOptions.Center, Margin = (Thickness)root.FindStaticResource("VerticalViewPadding") };
                Grid.SetColumn(textLayout, 1);
                Grid.SetColumnSpan(textLayout, 4);
                var nameSpan = new Span { Style = (Xamarin.Forms.Style)root.FindStaticResource("TextSpan") };
                nameSpan.SetBinding(Span.TextProperty, new Binding(nameof(TestResultRowViewModel.Name), BindingMode.OneTime));
                var separatorSpan = new Span { Style = (Xamarin.Forms.Style)root.FindStaticResource("SpanSeparator") };
                separatorSpan.SetBinding(Span.TextProperty, new Binding(nameof(TestResultRowViewModel.IconSeparatorUnicode), BindingMode.OneTime));
                var pathoSpan = new Span { Style = (Xamarin.Forms.Style)root.FindStaticResource("SpanIcon") };
                pathoSpan.SetBinding(Span.TextProperty, new Binding(nameof(TestResultRowViewModel.PathoIconUnicode), BindingMode.OneTime));
                pathoSpan.SetBinding(Span.TextColorProperty, new Binding(nameof(TestResultRowViewModel.PathoIconColor), BindingMode.OneTime));
                var notesSpan = new Span { TextColor = (Color)root.FindStaticResource("DefaultFontColor"), Style = (Xamarin.Forms.Style)root.FindStaticResource("SpanIcon") };
                notesSpan.SetBinding(Span.TextProperty, new Binding(nameof(TestResultRowViewModel.NotesIconUnicode), BindingMode.OneTime));
                // Name, separator, pathology icon and notes icon are spans of one label, so they
                // wrap together as one text; the notes icon always uses DefaultFontColor, while
                // the pathology icon takes its color from the item.
                textLayout.Children.Add(new Label {
                    LineBreakMode = LineBreakMode.CharacterWrap,
                    Style = (Xamarin.Forms.Style)root.FindStaticResource("LabelStyle"),
                    AutomationId = "TestResultRow_Text",
                    FormattedText = new FormattedString { Spans = { nameSpan, separatorSpan, pathoSpan, notesSpan } }
                });
                var referenceRangeLabel = new Label {
                    TextColor = (Color)root.FindStaticResource("LightTextColor"),
                    FontSize = (double)root.FindStaticResource("SmallTextSize"),
                    Style = (Xamarin.Forms.Style)root.FindStaticResource("LabelStyle"),
                    AutomationId = "TestResultRow_ReferenceRange"
                };
                // Visibility and text are bound separately, so an item can supply a range string
                // that stays hidden.
                referenceRangeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(TestResultRowViewModel.IsReferenceRangeVisible), BindingMode.OneTime));
                referenceRangeLabel.SetBinding(Label.TextProperty, new Binding(nameof(TestResultRowViewModel.ReferenceRangeDisplay), BindingMode.OneTime));
                textLayout.Children.Add(referenceRangeLabel);
                grid.Children.Add(textLayout);

                // The value display takes columns 5 and 6, leaving column 7 for the forward arrow.
                var valueDisplay = new TestResultValueDisplay { VerticalOptions = LayoutOptions.Center };
                Grid.SetColumn(valueDisplay, 5);
                Grid.SetColumnSpan(valueDisplay, 2);
                valueDisplay.SetBinding(TestResultValueDisplay.DataProperty, new Binding(nameof(TestResultRowViewModel.TestResult), BindingMode.OneTime));
                grid.Children.Add(valueDisplay);

                var forwardNavigationIcon = new ForwardNavigationIcon { VerticalOptions = LayoutOptions.Center };
                Grid.SetColumn(forwardNavigationIcon, 7);
                grid.Children.Add(forwardNavigationIcon);

                // The grid is returned inside a StackLayout rather than directly.
                return new StackLayout { Children = { grid } };
            }
        }

        private sealed class RequestRowTemplateLoader {
            internal object[] parentValues;
            internal ResultPage root;

            /// <summary>
            /// Builds a request header row with a fixed height from ListViewGroupHeaderHeight; it
            /// adds no tap gesture, so request rows do not open anything.
            /// </summary>
            internal object LoadDataTemplate() {
                var rowGrid = new PyjamaGrid
                {
                    HeightRequest = (double)root.FindStaticResource("ListViewGroupHeaderHeight")
                };

                var treeViewLine = new TreeViewLine();
                Grid.SetColumn(treeViewLine, 0);
                // Set as a constant, unlike test rows, because every request row is a parent in
                // the tree.
                treeViewLine.SetValue(TreeViewLine.IsParentProperty, true);
                rowGrid.Children.Add(treeViewLine);

                var nameLabel = new Label();
                Grid.SetColumn(nameLabel, 1);
                Grid.SetColumnSpan(nameLabel, 7);
                nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(RequestRowViewModel.Name), BindingMode.OneTime));
                nameLabel.TextColor = (Color)root.FindStaticResource("LightTextColor");
                nameLabel.Padding = (Thickness)root.FindStaticResource("VerticalViewPadding");
                nameLabel.LineBreakMode = LineBreakMode.WordWrap;
                nameLabel.Style = (Style)root.FindStaticResource("LabelStyle");
                rowGrid.Children.Add(nameLabel);

                return rowGrid;
            }
        }

        private sealed class LaboratorySectionListTemplateLoader {
            internal object[] parentValues;
            internal ResultPage root;

            /// <summary>
            /// Builds the list of laboratory sections from LaboratorySections on the current
            /// binding context; each section gets its own template built by
            /// LoadLaboratorySectionTemplate.
            /// </summary>
            internal object LoadDataTemplate() {
                var sectionsLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start
                };
                sectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(ResultPageViewModel.LaboratorySections), BindingMode.OneTime));
                BindableLayout.SetItemTemplate(sectionsLayout, new DataTemplate(LoadLaboratorySectionTemplate));
                return sectionsLayout;
            }

            /// <summary>
            /// Each LaboratorySectionGrouping becomes an expanded expander whose header shows the
            /// section name, with a pathology marker in column 6 shown only when IsPathological is
            /// true.
            /// </summary>
            private object LoadLaboratorySectionTemplate() {
                var expander = new SimplePyjamaExpander { HeaderIcon = FontIcon.LaboratorySection, IsExpanded = true, AutomationId = "LaboratorySection" };
                expander.SetBinding(SimplePyjamaExpander.HeaderTextProperty, new Binding(nameof(LaboratorySectionGrouping.SectionName), BindingMode.OneTime));
                var pathoIndicator = new FontAwesomeIcon {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Icon = FontIcon.PathologicalIndicator,
                    AutomationId = "LaboratorySection_PathoIndicator"
                };
                Grid.SetColumn(pathoIndicator, 6);
                pathoIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(LaboratorySectionGrouping.IsPathological), BindingMode.OneTime));
                pathoIndicator.SetBinding(Label.TextColorProperty, new Binding(nameof(LaboratorySectionGrouping.PathoIconColor), BindingMode.OneTime));
                expander.SecondHeader = pathoIndicator;
                var rows = new StackLayout();
                // The "." binding uses the grouping object itself as the items source, so its
                // elements are the rows, and the selector chooses a request or test-result
                // template for each.
                rows.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(".", BindingMode.OneTime));
                // Read when the template loads, which works because InitializeComponent stores
                // RowTemplateSelector in the page Resources.
                BindableLayout.SetItemTemplateSelector(rows, (DataTemplateSelector)root.FindStaticResource("RowTemplateSelector"));
                expander.Content = rows;
                return new StackLayout { Children = { expander, new HorizontalLine() } };
            }
        }

        private sealed class DocumentItemTemplateLoader {
            internal object[] parentValues;
            internal ResultPage root;

            /// <summary>
            /// Builds one document row: a title with a PDF icon in columns 1 to 6 and a download
            /// icon in column 7; tapping anywhere on the row opens the document.
            /// </summary>
            internal object LoadDataTemplate()
            {
                PyjamaGrid LoadDataTemplate = new PyjamaGrid()
                {
                    Padding = (Thickness)root.FindStaticResource("VerticalViewPadding"),
                    RowDefinitions = new RowDefinitionCollection() { new RowDefinition() { Height = GridLength.Auto } }
                };

                TapGestureRecognizer openDocumentGesture = new TapGestureRecognizer();
                // As with test rows, the command comes from the page view model through myView and
                // the parameter is the document item.
                openDocumentGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenDocumentCommand", BindingMode.OneTime, source: root.myView));
                openDocumentGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(".", BindingMode.OneTime));

                LoadDataTemplate.GestureRecognizers.Add(openDocumentGesture);

                Label fileNameLabel = new Label()
                {
                    AutomationId = "ResultPage_Document_Name",
                    VerticalOptions = LayoutOptions.Center
                };

                Grid.SetColumn(fileNameLabel, 1);
                Grid.SetColumnSpan(fileNameLabel, 6);

                // These lookups use "as" rather than a cast, so a value of the wrong type gives a
                // null style instead of an exception.
                var lineBreak = root.FindStaticResource("SpanSeparator") as Style;

                Span titleSpan = new Span() { Style = root.FindStaticResource("TextSpan") as Style };
                titleSpan.SetBinding(Span.TextProperty, new Binding("Title", BindingMode.OneTime));

                Span pdfIconSpan = new Span() { Style = root.FindStaticResource("SpanIcon") as Style };
                // The explicit source makes "." refer to the FontIcon.FilePdf constant rather than
                // the item, so every document shows the same icon text produced by
                // IconToUnicodeConverter.
                pdfIconSpan.SetBinding(Span.TextProperty, new Binding(".", BindingMode.OneTime, converter: root.FindStaticResource("IconToUnicodeConverter") as IValueConverter, source: FontIcon.FilePdf));

                fileNameLabel.FormattedText = new FormattedString() {
                    Spans = 
                    {
                        titleSpan,
                        new Span() { Text = "X", Style = lineBreak },
                        pdfIconSpan
                    }
                };

                LoadDataTemplate.Children.Add(fileNameLabel);

                // The color comes from the application resources only, so a page-level
                // NavigationIconColor would not be used, and a missing key throws.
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
}
