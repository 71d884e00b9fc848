/*
 * Turns a laboratory response into the rows shown on the information page. The constructor fills
 * the UI list right away, so it is complete before the page passes it to the display generator.
 * Each row pairs an icon and a localized label with values from the response's Contact and Address
 * parts, and carries an automation id.
 */
using System.Linq;

using elneLia.Components;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.UIItems;

using Xamarin.Forms;
using Xamarin.Essentials;

using fenlaNex.Web.Api.V3.Models;
using Microsoft.Rest;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryInformationPageViewModel : ObservableObject
    {
        /// <summary>
        /// Created inline, so the list exists before the constructor appends rows to it.
        /// </summary>
        internal UIList UI { get; } = new UIList();

        public LaboratoryInformationPageViewModel(LaboratoryGetResponse laboratory)
        {
            Laboratory = laboratory;
            // Called with the same object just stored in Laboratory.
            InitializeInformationProperties(Laboratory);
        }

        public LaboratoryGetResponse Laboratory { get; }
        public void InitializeInformationProperties(LaboratoryGetResponse labInfo)
        {
            // Phone, email and website are added as typed hyperlinks, while fax and address are
            // plain text lines.
            UI.Property(FontIcon.Phone, AppResources.Phone)
                .SetAutomationId("LaboratoryInformationPage_Phone")
                .Hyperlink(HyperlinkType.Phone, labInfo.Contact.Phone);

            UI.Property(FontIcon.Fax, AppResources.Fax)
                .SetAutomationId("LaboratoryInformationPage_Fax")
                .Line(labInfo.Contact.Fax);

            // The address row has two lines: street with house number, then postal code with city,
            // each joined with a single space.
            UI.Property(FontIcon.Address, AppResources.Address)
                .SetAutomationId("LaboratoryInformationPage_Address")
                .Line(StringHelper.Join(" ", labInfo.Address.Street, labInfo.Address.HouseNumber))
                .Line(StringHelper.Join(" ", labInfo.Address.Zip, labInfo.Address.City));

            UI.Property(FontIcon.At, AppResources.Email)
                .SetAutomationId("LaboratoryInformationPage_Email")
                .Hyperlink(HyperlinkType.Email, labInfo.Contact.Email);

            UI.Property(FontIcon.Globe, AppResources.Website)
                .SetAutomationId("LaboratoryInformationPage_Website")
                .Hyperlink(HyperlinkType.Url, labInfo.Contact.Website);

        }
    }
}
