/*
 * Patient model that adds display strings on top of the API patient response: name, birth date
 * with age, address lines, a gender label, icon and colour, and a sort letter. Each of these is
 * computed anew on every read from the inherited fields. The birth-date values all come from
 * DateZero.Parse(DateOfBirth), and the gender values come from extension methods on Gender.
 */
using System;
using System.ComponentModel;
using fenlaNex.Core.Components;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using Xamarin.Forms;

namespace elneLia.Models
{
    public class Patient : PatientGetResponse
    {
        private string _faGender;
        private Color _genderColor;

        [Description("Vor- und Nachname mit ',' getrennt")]
        public string GetFullname => Firstname + " " + Lastname;

        [Description("Geburtsdatum mit Alter in Klammern")]
        public string GetAgeInfo => DateUtils.ToDisplayDate(((DateTime?)DateZero.Parse(DateOfBirth)).Value) + " (" + Age + ")";

        [Description("Geburtsdatum von DateZero")]
        public string GetDateOfBirth => ((DateTime?)DateZero.Parse(DateOfBirth)).Value.ToString("dd.MM.yyyy");

        [Description("Straße mit Hausnummer")]
        public string GetStreetAndHouseNumber => Address.Street + " " + Address.HouseNumber;
        
        [Description("Stadt mit Postleitzahl")]
        public string GetZipCity => Address.Zip + " " + Address.City;

        [Description("PostBox Stadt mit Postleitzahl")]
        public string GetPostboxZipCity => PostBox.Zip + " " + PostBox.City;
                
        /// <summary>
        /// Computed from the same parsed birth date; when it is null, the brackets in GetAgeInfo
        /// come out empty, because concatenating a null int? adds nothing.
        /// </summary>
        private int? Age => (DateZero.Parse(DateOfBirth)).CalculateAge();

        public string NameSort
        {
            get
            {
                // The uppercased first letter of Lastname, or "?" when it is blank.
                if (string.IsNullOrWhiteSpace(Lastname) || Lastname.Length == 0)
                    return "?";
                return Lastname[0].ToString().ToUpper();
            }
        }
        
        public string StrGender => Gender.ToDisplayText();
        public string FaGender {
            // Read from Gender's FontAwesome icon on each access.
            get => Gender.ToFontAwesomeIcon().Unicode;
            set => _faGender = value;
        }

        public Color GenderColor => Gender.ToColor();
    }
}
