/*
 * Icon whose glyph and color follow a Gender value. Setting Icon runs the base icon callback
 * first, so the gender color assigned afterwards overrides any color the FontIcon carries. The
 * Unknown default does not trigger the callback.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class GenderIcon : FontAwesomeIcon
    {
        public Gender Gender
        {
            get { return (Gender)GetValue(GenderProperty); }
            set { SetValue(GenderProperty, value); }
        }
        private void OnGenderChanged(Gender gender)
        {
            Icon = gender.ToFontAwesomeIcon();
            TextColor = gender.ToColor();
        }

        public static readonly BindableProperty GenderProperty =
            BindableProperty.Create(
                nameof(Gender),
                typeof(Gender),
                typeof(GenderIcon),
                defaultValue: Gender.Unknown,
                propertyChanged: (b, o, n) => (b as GenderIcon).OnGenderChanged((Gender)n));
    }
}
