/*
 * Maps Gender values to an icon, a color and a localized label for display. The colors are looked
 * up once from the application's resource dictionary.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Helpers
{
    public static class GenderExtension
    {
        /// <summary>
        /// These static fields are read when the class is first used, so Application.Current and
        /// the MaleColor, FemaleColor and OtherGenderColor resources must exist by then.
        /// </summary>
        private static readonly Color MaleGenderColor = (Color)Application.Current.Resources["MaleColor"];
        private static readonly Color FemaleGenderColor = (Color)Application.Current.Resources["FemaleColor"];
        private static readonly Color OtherGenderColor = (Color)Application.Current.Resources["OtherGenderColor"];

        public static FontIcon ToFontAwesomeIcon(this Gender gender)
        {
            return gender switch
            {
                Gender.Female => FontIcon.FemaleGender,
                Gender.Male => FontIcon.MaleGender,
                Gender.Diverse => FontIcon.DiverseGender,
                Gender.Undefined => FontIcon.Genderless,
                _ => FontIcon.None,
            };
        }

        /// <summary>
        /// Only Female and Male get their own color; Diverse, Undefined and any other value share
        /// the other-gender color.
        /// </summary>
        public static Color ToColor(this Gender gender) => gender switch
        {
            Gender.Female => FemaleGenderColor,
            Gender.Male => MaleGenderColor,
            _ => OtherGenderColor
        };


        /// <summary>
        /// Unlike ToColor, this gives Diverse and Undefined their own labels and keeps the unknown
        /// label for any other value.
        /// </summary>
        public static string ToDisplayText(this Gender value)
        {
            return value switch
            {
                Gender.Female => AppResources.Gender_Female,
                Gender.Male => AppResources.Gender_Male,
                Gender.Diverse => AppResources.Gender_Diverse,
                Gender.Undefined => AppResources.Gender_Undefined,
                _ => AppResources.Gender_Unknown,
            };
        }
    }
}
