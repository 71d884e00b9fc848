namespace elneLia.Helpers
{
    public static class MathHelper
    {
        /// <summary>
        /// Example: SafeDivision(5, 0) gives 0, not infinity.
        /// </summary>
        public static double SafeDivision(double numerator, double denominator)
        {
            // Values that are not set arrive as 0, so 0 is returned instead of dividing by 0
            if (denominator == 0)
            {
                return 0;
            }

            return numerator / denominator;
        }

        // Converts a string to an int that can be null (when empty string is supposed to be converted)
        public static int? ToNullableInt(string input)
        {
            if (int.TryParse(input, out int intValue))
            {
                return intValue;
            }

            return null;
        }
    }
}
