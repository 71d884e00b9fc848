/*
 * Shows a laboratory's address and contact details, and lets the user tap them to dial, email or
 * open a web page. Assigning the Laboratory property stores the value, raises change notification
 * and re-runs the visibility check, which reveals only the rows whose fields hold text. The tap
 * handlers read the label text, not the model, and hand it to the platform's URI opener.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace elneLia.Views.LaboratoryPages.LaboratoryPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Information : ContentPage
    {
        public static readonly BindableProperty LaboratoryProperty = BindableProperty.Create(nameof(Laboratory), typeof(LaboratoryGetResponse), typeof(Information), null, BindingMode.TwoWay);
        public LaboratoryGetResponse Laboratory
        {
            get
            {
                return (LaboratoryGetResponse)GetValue(LaboratoryProperty);
            }

            // Visibility is updated only when the value is assigned through this setter.
            set
            {
                SetValue(LaboratoryProperty, value);
                OnPropertyChanged(nameof(Laboratory));
                SetFieldVisiblity();
            }
        }

        private const string HTTP = "http://";
        private const string HTTPS = "https://";

        public Information()
        {
            InitializeComponent();
            // Binding the content to the page itself lets the XAML bind to Laboratory directly.
            Content.BindingContext = this;
            SetFieldVisiblity();
        }

        /// <summary>
        /// Only ever sets rows visible, never hides them. It expects Address and Contact to be
        /// non-null once Laboratory is set.
        /// </summary>
        private void SetFieldVisiblity()
        {
            if (Laboratory != null)
            {
                // The city row appears if either city or zip has text.
                if(!string.IsNullOrWhiteSpace(Laboratory.Address.City) || !string.IsNullOrWhiteSpace(Laboratory.Address.Zip))
                {
                    sl_City.IsVisible = true;
                }

                if(!string.IsNullOrWhiteSpace(Laboratory.Address.Street))
                {
                    sl_Street.IsVisible = true;
                }

                if (!string.IsNullOrWhiteSpace(Laboratory.Contact.Phone))
                {
                    sl_Phone.IsVisible = true;
                }

                if (!string.IsNullOrWhiteSpace(Laboratory.Contact.Fax))
                {
                    sl_Fax.IsVisible = true;
                }

                if (!string.IsNullOrWhiteSpace(Laboratory.Contact.Website))
                {
                    sl_Website.IsVisible = true;
                }

                if (!string.IsNullOrWhiteSpace(Laboratory.Contact.Email))
                {
                    sl_Mail.IsVisible = true;
                }
            }
        }

        private void Telephone_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:" + lb_Phone.Text));
        }

        private void Mail_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("mailto:" + lb_Mail.Text));
        }

        private void Website_Tapped(object sender, EventArgs e)
        {
            string url = lb_Website.Text;

            if(!url.Contains(HTTP) && !url.Contains(HTTPS))
            {
                url = HTTP + url;
            }

            Device.OpenUri(new Uri(url));
        }
    }
}
