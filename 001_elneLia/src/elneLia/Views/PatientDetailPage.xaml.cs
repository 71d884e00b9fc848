/*
 * Builds the patient information page in code. A header bound to the patient's full name sits
 * above a scrolling stack of caption/value rows. Each row's visibility and each value's text are
 * bound to the page's binding context, so content appears only once that context supplies Patient
 * and the visibility flags.
 */
using elneLia.Helpers;
using elneLia.Views.LaboratoryPages.LaboratoryPartialPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientDetailPage : ContentPage
    {
		public PatientDetailPage ()
		{
			InitializeComponent ();
		}

        private void InitializeComponent()
        {
            Title = Translate("laboratory.INFORMATIONS");
            NavigationPage.SetBackButtonTitle(this, Translate("Back"));

            var header = new InformationHeader();
            header.SetBinding(InformationHeader.TextProperty, "Patient.GetFullname");
            header.SetValue(InformationHeader.DescriptionProperty, "Name");

            var details = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = Resource<double>("DefaultRowSpacing"),
                Padding = Resource<Thickness>("DefaultPadding")
            };

            sl_InsurantIdent = CreateRow("IsInsurantIdentVisible", "InsurantIdent");
            lb_InsurantIdent = AddValue(sl_InsurantIdent, "Patient.InsurantIdent");
            details.Children.Add(sl_InsurantIdent);

            sl_Title = CreateRow("IsTitleVisible", "Title");
            lb_Title = AddValue(sl_Title, "Patient.Title");
            details.Children.Add(sl_Title);

            sl_Firstname = CreateRow("IsFirstNameVisible", "Firstname");
            lb_Firstname = AddValue(sl_Firstname, "Patient.Firstname");
            details.Children.Add(sl_Firstname);

            sl_Lastname = CreateRow("IsLastNameVisible", "Lastname");
            lb_Lastname = AddValue(sl_Lastname, "Patient.Lastname");
            details.Children.Add(sl_Lastname);

            sl_Gender = CreateRow("IsGenderVisible", "patient.GENDER");
            lb_Gender = AddValue(sl_Gender, "Patient.StrGender");
            details.Children.Add(sl_Gender);

            sl_Birthdate = CreateRow("IsBirtdateVisible", "patient.BIRTHDATE");
            lb_Birtdate = AddValue(sl_Birthdate, "Patient.GetAgeInfo");
            details.Children.Add(sl_Birthdate);

            sl_City = CreateRow("IsCityVisible", "City");
            AddValue(sl_City, "Patient.GetZipCity");
            details.Children.Add(sl_City);

            sl_Street = CreateRow("IsStreetVisible", "Street");
            lb_Street_Housenumber = AddValue(sl_Street, "Patient.GetStreetAndHouseNumber");
            details.Children.Add(sl_Street);

            sl_Postbox = CreateRow("IsPostboxVisible", "Postbox");
            lb_Postbox_Number = AddValue(sl_Postbox, "Patient.PostBox.Number");
            lb_Postbox_Number.SetBinding(VisualElement.IsVisibleProperty, "IsPostboxNumberVisible");
            lb_Postbox_Zip = AddValue(sl_Postbox, "Patient.GetPostboxZipCity");
            lb_Postbox_Zip.SetBinding(VisualElement.IsVisibleProperty, "IsPostboxZipCityVisible");
            lb_Postbox_CountryCode = AddValue(sl_Postbox, "Patient.PostBox.CountryCode");
            lb_Postbox_CountryCode.SetBinding(VisualElement.IsVisibleProperty, "IsPostboxCountryCodeCVisible");
            details.Children.Add(sl_Postbox);

            sl_AdditionalInformations = CreateRow("IsAdditionalInfosVisible", "AdditionalInformations");
            lb_Hzv = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = Translate("Patient.IsHzv"),
                Style = Resource<Style>("Text")
            };
            sl_AdditionalInformations.Children.Add(lb_Hzv);
            details.Children.Add(sl_AdditionalInformations);

            var root = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0d
            };
            root.Children.Add(header);
            root.Children.Add(new ScrollView { Content = details });

            Content = root;
        }

        /// <summary>
        /// Starts a row with its translated caption label; callers then append value labels, and
        /// the whole row hides when the bound flag is false.
        /// </summary>
        private static StackLayout CreateRow(string visiblePath, string captionKey)
        {
            var row = new StackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Spacing = Resource<double>("DefaultMinimalRowSpacing")
            };
            row.SetBinding(VisualElement.IsVisibleProperty, visiblePath);

            row.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = Translate(captionKey),
                Style = Resource<Style>("LightText")
            });

            return row;
        }

        private static Label AddValue(StackLayout row, string textPath)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = Resource<Style>("Text")
            };
            label.SetBinding(Label.TextProperty, textPath);
            row.Children.Add(label);
            return label;
        }

        private static string Translate(string key)
        {
            // Resolves the key through the translation markup extension, passing no service
            // provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static T Resource<T>(string key)
        {
            // Casts directly, so a missing key or mismatched type throws while the page is being
            // built.
            return (T)Application.Current.Resources[key];
        }
    }
}
