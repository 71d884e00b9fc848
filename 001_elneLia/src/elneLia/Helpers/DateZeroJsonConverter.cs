/*
 * Lets Newtonsoft.Json read and write DateZero values as JSON strings. The actual parsing and
 * formatting is done by a DateZeroConverter type converter using the invariant culture.
 */
using System;
using Newtonsoft.Json;
using System.Globalization;
using fenlaNex.Core.Components;

namespace elneLia.Helpers
{
    public class DateZeroJsonConverter : JsonConverter
    {
        private readonly DateZeroConverter _converter = new DateZeroConverter();

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DateZero);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A string existingValue is used as it is; otherwise the current token is deserialized
            // as a string.
            var value = existingValue as string ?? serializer.Deserialize(reader, typeof(string));
            return _converter.ConvertFrom(null, CultureInfo.InvariantCulture, value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The value is turned into a string first, so the JSON output is a string token.
            var result = _converter.ConvertTo(null, CultureInfo.InvariantCulture, value, typeof(string));
            serializer.Serialize(writer, result);
        }
    }
}
