/*
 * Converts single primitive values to and from strings for UI test automation, using XmlConvert
 * formats so the text does not depend on culture. A type tag selects the format, and the "Date"
 * tag keeps only the day part. SerializePrimitive and DeserializePrimitive mirror each other for
 * String, Int32, Boolean, DateTime and Date. Any other type or tag throws
 * InvalidOperationException.
 */
using System;
using System.Xml;

namespace elneLia.UITests
{
    public static class UITestAutomationHelper
    {
        /// <summary>
        /// Null input gives null. A DateTime with dataType "Date" is written with the yyyy-MM-dd
        /// pattern, so its time of day is dropped; a DateTime with any other tag keeps its time and
        /// carries no time zone marker.
        /// </summary>
        public static string? SerializePrimitive(object? o, string? dataType = null)
        {
            if (o == null)
                return null;

            var t = o.GetType();
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.String:
                    return o.ToString();
                case TypeCode.Int32:
                    return o.ToString();
                case TypeCode.Boolean:
                    return XmlConvert.ToString((bool)o);
                case TypeCode.DateTime:
                    var dt = (DateTime)o;
                    if (dataType == "Date")
                        return dt.ToString("yyyy-MM-dd");
                    else
                        return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.Unspecified);
            }
            // Reached for any type code without a case, for example Int64, Double or Decimal.
            throw new InvalidOperationException($"Unexpected type '{t.Name}'.");
        }

        /// <summary>
        /// Null or empty data returns null before dataType is checked, so an empty string can't
        /// come back as "", and a null dataType only throws when data is present.
        /// </summary>
        public static object? DeserializePrimitive(string? data, string dataType)
        {
            if (String.IsNullOrEmpty(data))
                return null;

            switch (dataType)
            {
                case "String":
                    return data;
                case "Int32":
                    return XmlConvert.ToInt32(data);
                case "Boolean":
                    return XmlConvert.ToBoolean(data);
                case "DateTime":
                    return XmlConvert.ToDateTime(data, XmlDateTimeSerializationMode.Unspecified);
                case "Date":
                    // Parses like "DateTime" but returns the midnight of that day, matching the
                    // yyyy-MM-dd form SerializePrimitive writes for "Date".
                    return XmlConvert.ToDateTime(data, XmlDateTimeSerializationMode.Unspecified).Date;
            }
            throw new InvalidOperationException($"Unexpected data type '{dataType}'.");
        }
    }
}
