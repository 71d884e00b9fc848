/*
 * Maps a result's origin type to its font icon: specialist, microbiology and collaborative
 * laboratory results each get their own icon, and every other type gets FontIcon.None.
 */
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Utils
{
    public static class ResultOriginHelper
    {
        public static FontIcon GetIcon(TypeOfResult typeOfResult)
        {
            switch (typeOfResult)
            {
                case TypeOfResult.Specialist:
                    return FontIcon.UserMd;
                case TypeOfResult.Microbiology:
                    return FontIcon.Virus;
                case TypeOfResult.CollaborativeLaboratory:
                    return FontIcon.Hospital;
                default:
                    return FontIcon.None;
            }
        }
    }
}
