using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Views.Results.Details {

    public partial class ResultPage : elneLia.Components.AppContentPage {

        /// <summary>
        /// Builds the page tree by hand; resources are registered before the views that look them
        /// up.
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
        /// Page resources shadow application resources; a key missing from both throws
        /// KeyNotFoundException.
        /// </summary>
        private object FindStaticResource(string key) {
            return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
        }
    }
}
