/*
 * Plain holder for a postal address; Empty is one shared instance whose fields all start null.
 */
namespace elneLia.Views.Patients.Overview
{
    public class AddressViewModel
    {
        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string CountryCode { get; set; }

        public string Zip { get; set; }

        public string City { get; set; }

        public static readonly AddressViewModel Empty = new AddressViewModel();
    }
}
