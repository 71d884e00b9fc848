/*
 * Renders one section of a laboratory request specification as rows inside a collapsible
 * accordion. Setting Specification fires OnSpecificationPropertyChanged, which calls
 * RenderElements; that clears sl_content and, depending on DetailType, fills it with
 * InformationRow entries built from materials, methods, normal ranges or tests. Tapping the header
 * flips IsCollapsed, which animates the arrow image and content and shows or hides the content.
 * DetailType is read only when Specification changes, so a DetailType set afterwards does not
 * re-render.
 */
using Xamarin.Essentials;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Views.LaboratoryPages.LaboratorySpecifications.LaboratorySpecificationsPartialViews;
using elneLia.Enums.Laboratory;
using fenlaNex.Web.Api.V3.Models;
using System.Globalization;
using elneLia.Helpers;
using static elneLia.Resources.AppResources;
using elneLia.Resources;

namespace elneLia.Views.LaboratoryPages.LaboratorySpecifications.LaboratorySpecificationsPartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailGroup : ContentView
    {
        /// <summary>
        /// Backing field for IsCollapsed, changed only through its setter; it starts false.
        /// </summary>
        bool _isCollapsed;

        /// <summary>
        /// Binds one way by default, and each change of value triggers a full re-render through
        /// OnSpecificationPropertyChanged.
        /// </summary>
        public static readonly BindableProperty SpecificationProperty = BindableProperty.Create(nameof(Specification), typeof(RequestGetResponse), typeof(DetailGroup), null,
            BindingMode.OneWay, null, OnSpecificationPropertyChanged);

        public RequestGetResponse Specification
        {
            get { return (RequestGetResponse)GetValue(SpecificationProperty); }
            set { SetValue(SpecificationProperty, value); }
        }

        public bool IsCollapsed
        {
            get => _isCollapsed;
            set
            {
                // The animations below are started without awaiting, and each runs 180 ms, so
                // IsVisible is set straight away rather than after the fade ends.
                _isCollapsed = value;

                if (!_isCollapsed)
                {
                    // Expanded state: the arrow turns back to 0 degrees and the content fades in
                    // to full opacity.
                    accordionImage.RotateTo(0, 180, Easing.Linear);
                    accordionContent.FadeTo(1, 180, Easing.SinIn);
                }
                else
                {
                    // Collapsed state: the arrow turns to 180 degrees and the content fades out.
                    accordionImage.RotateTo(180, 180, Easing.Linear);
                    accordionContent.FadeTo(0, 180, Easing.SinOut);
                }

                accordionContent.IsVisible = !_isCollapsed;
            }
        }

        /// <summary>
        /// Has no change callback, so setting it alone never rebuilds the rows.
        /// </summary>
        public static readonly BindableProperty DetailTypeProperty = BindableProperty.Create(nameof(DetailType), typeof(DetailGroupType), typeof(DetailGroup), null,
            BindingMode.TwoWay);

        public DetailGroupType DetailType
        {
            get => (DetailGroupType)GetValue(DetailTypeProperty);
            set => SetValue(DetailTypeProperty, value);
        }

        public DetailGroup()
        {
            InitializeComponent();
            // Bindings declared inside the XAML resolve against this view's own properties, not
            // against a context inherited from the page.
            Content.BindingContext = this;
        }

        /// <summary>
        /// Plain CLR properties that pass straight through to named XAML elements, so they accept
        /// literal values but are not bindable properties.
        /// </summary>
        public string Title
        {
            get => accordionTitleLabel.Text;
            set => accordionTitleLabel.Text = value;
        }

        public Style TitleStyle
        {
            get => accordionTitleLabel.Style;
            set => accordionTitleLabel.Style = value;
        }

        public View AccordionContent
        {
            get => accordionContent.Content;
            set => accordionContent.Content = value;
        }

        void AccordionTapped()
        {
            // Each tap inverts the current state; the setter does the animating.
            IsCollapsed = !IsCollapsed;
        }

        void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
        }

        static void OnSpecificationPropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
        {
            ((DetailGroup)bindable).RenderElements();
        }

        void RenderElements()
        {
            // A null Specification leaves any earlier rows in place, because the clear below is
            // skipped.
            if (Specification == null)
                return;

            // Clearing first keeps repeated renders from stacking rows; a DetailType without a
            // case leaves the section empty.
            sl_content.Children.Clear();

            switch (DetailType)
            {
                case DetailGroupType.Material:
                    AddMaterials();
                    break;
                case DetailGroupType.Method:
                    AddMethods();
                    break;
                case DetailGroupType.Reference:
                    AddReferences();
                    break;
                case DetailGroupType.Investigation:
                    AddInvestigations();
                    break;
            }
        }

        void AddMaterials()
        {
            foreach (var material in Specification.Materials)
            {
                // Each present part adds its text plus ", ". For example, Transport "Tube", Unit
                // "ml", RequiredQuantity 2.5 and SubjectArea Microbiology give "Tube, ml, 2.5, "
                // followed by the microbiology label.
                var details = (string.IsNullOrEmpty(material.Transport) ? "" : $"{material.Transport}, ");
                details += (string.IsNullOrEmpty(material.Unit) ? "" : $"{material.Unit}, ");
                // The invariant culture always uses '.' as the decimal separator, whatever the
                // device locale.
                details += (material.RequiredQuantity.HasValue ? $"{material.RequiredQuantity.Value.ToString(CultureInfo.InvariantCulture)}, " : "");
                // The enum's default value maps to the unknown label; any subject area other than
                // the three tested ones adds nothing.
                details += (material.SubjectArea == RequestSupport.Microbiology ? AppResources.result_type_MICROBIOLOGY : (material.SubjectArea == RequestSupport.Specialist ? AppResources.result_type_CONSULTANT : material.SubjectArea == default(RequestSupport) ? AppResources.result_type_UNKNOWN : ""));

                sl_content.Children.Add(new InformationRow(material.Name, details));
            }
        }

        void AddMethods()
        {
            foreach (var method in Specification.Methods)
                sl_content.Children.Add(new InformationRow(method.Name, method.Description));
        }

        void AddReferences()
        {
            foreach (var norm in Specification.NormalRanges)
            {
                string gender;
                string age = String.Empty;
                string val = String.Empty;
                // Gender-independent ranges also fill age, and a non-empty age skips the age
                // formatting below.
                if (norm.GenderIndependent)
                {
                    gender = AppResources.Independent;
                    age = AppResources.Independent;
                }
                else
                    gender = norm.Gender.ToDisplayText();
                if (String.IsNullOrEmpty(age))
                {
                    // Age cases: no bound gives Independent; only a maximum gives To, the value,
                    // its unit text and ")"; only a minimum gives From and the value; both give
                    // "min - max". Unit texts are added only when the type is not the enum
                    // default, except in the maximum-only case.
                    if (!norm.AgeMinValue.HasValue && !norm.AgeMaxValue.HasValue)
                        age = AppResources.Independent;
                    else if (norm.AgeMaxValue.HasValue && !norm.AgeMinValue.HasValue)
                    {
                        age += AppResources.To;
                        age += norm.AgeMaxValue.ToString() + " ";
                        age += norm.AgeMaxType.ToDisplayText() + ")";
                    }
                    else if (norm.AgeMinValue.HasValue && !norm.AgeMaxValue.HasValue)
                    {
                        age += AppResources.From + " " + norm.AgeMinValue.ToString();
                        if (norm.AgeMinType != default)
                            age += " " + norm.AgeMinType.ToDisplayText();
                    }
                    else if (norm.AgeMinValue.HasValue && norm.AgeMaxValue.HasValue)
                    {

                        if (norm.AgeMinType != default)
                        {
                            age += norm.AgeMinValue.ToString() + " " + norm.AgeMinType.ToDisplayText() + " - " + norm.AgeMaxValue.ToString();
                            if(norm.AgeMaxType != default)
                                age += " " + norm.AgeMaxType.ToDisplayText();
                        }   
                        else
                        {
                            age += norm.AgeMinValue.ToString() + " - " + norm.AgeMaxValue.ToString();
                            if (norm.AgeMaxType != default)
                                age += " " + norm.AgeMaxType.ToDisplayText();
                        }
                    }
                }

                // Value cases: with no bound the unit stands alone. For example, MinValue 3.5,
                // MaxValue 5.1 and Unit "mmol/l" give "3.5 - 5.1 mmol/l". These numbers use the
                // current culture, unlike the quantity in AddMaterials.
                if(!norm.MinValue.HasValue && !norm.MaxValue.HasValue)
                    val = norm.Unit;
                else if (norm.MaxValue.HasValue && !norm.MinValue.HasValue)
                    val += AppResources.To + " " + norm.MaxValue.ToString() + " " + norm.Unit;
                else if (norm.MinValue.HasValue && !norm.MaxValue.HasValue)
                    val += norm.MinValue.ToString() + " " + norm.Unit;
                else if (norm.MaxValue.HasValue && norm.MinValue.HasValue)
                    val += norm.MinValue.ToString() + " - " + norm.MaxValue.ToString() + " " + norm.Unit;

                // The whole range goes into the first column as "gender (age): value", and the
                // second column is left empty.
                string header = gender + " (" + age + "): " + val;
                sl_content.Children.Add(new InformationRow(header, string.Empty));
            }
        }

        void AddInvestigations()
        {
            foreach (var investigation in Specification.Tests)
            {
                // Ident and LaboratorySection are joined with ", ", and each one is left out when
                // it is empty.
                var row2 = (string.IsNullOrEmpty(investigation.Ident) ? "" : $"{investigation.Ident}, ") + (string.IsNullOrEmpty(investigation.LaboratorySection) ? "" : $"{investigation.LaboratorySection}");

                sl_content.Children.Add(new InformationRow(investigation.Name, row2));
            }
        }
    }
}
