using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Helpers
{
    public static class PathoTypeHelper
    {
        /// <summary>
        /// Levels arrive as names; low ones also as "-1" and "-2". Anything unknown, including
        /// null, maps to Normal.
        /// </summary>
        public static ResultPathoType PathoTypeConverter(string PathoType)
        {
            return PathoType switch
            {
                "Normal" => ResultPathoType.Normal,
                "High" => ResultPathoType.High,
                "VeryHigh" => ResultPathoType.VeryHigh,
                "Low" => ResultPathoType.Low,
                "VeryLow" => ResultPathoType.VeryLow,
                "-1" => ResultPathoType.Low,
                "-2" => ResultPathoType.VeryLow,
                _ => ResultPathoType.Normal,
            };
        }
    }
}
