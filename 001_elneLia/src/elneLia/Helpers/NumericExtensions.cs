/*
 * Shortens numbers with K or M suffixes; the int and string overloads parse to float and reuse the
 * float version.
 */
using System;

namespace elneLia.Helpers
{
    public static class NumericExtensions
    {
        public static string ToKiloFormat(this float number)
        {
            // Math.Round rounds halves to the even number, so 2,500,000 gives 2M and 1,234 gives
            // 1K.
            if(number >= 1000000) 
                return String.Format("{0}M", Math.Round(number/1000000));
            
            if(number >= 1000) 
                return String.Format("{0}K", Math.Round(number/1000));
            
            return number.ToString();
        }
        
        public static string ToKiloFormat(this int number)
        {
            return ToKiloFormat(float.Parse(number.ToString()));
        }
        
        public static string ToKiloFormat(this string number)
        {
            // float.Parse reads the text with the current culture and throws on text that is not a
            // number.
            return ToKiloFormat(float.Parse(number));
        }
    }
}
