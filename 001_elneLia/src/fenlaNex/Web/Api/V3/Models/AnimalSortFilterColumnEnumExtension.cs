/*
 * Converts AnimalSortFilterColumn values to and from their wire strings using two hand-written
 * switches that must stay in step. ToSerializedValue maps a member to its exact name, and
 * ParseAnimalSortFilterColumn maps that name back, so for each listed member a round trip returns
 * the same member. Anything outside the listed cases gives null in both directions rather than
 * throwing.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    internal static partial class AnimalSortFilterColumnEnumExtension
    {
        internal static string ToSerializedValue(this AnimalSortFilterColumn? value)
        {
            // value.Value has the non-nullable type, so this calls the overload below rather than
            // itself; a null input short-circuits to null.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }
        
        internal static string ToSerializedValue(this AnimalSortFilterColumn value)
        {
            switch( value )
            {
                case AnimalSortFilterColumn.Name:
                    return "Name";
                case AnimalSortFilterColumn.AnimalType:
                    return "AnimalType";
                case AnimalSortFilterColumn.DateOfBirth:
                    return "DateOfBirth";
                case AnimalSortFilterColumn.Castrated:
                    return "Castrated";
                case AnimalSortFilterColumn.ChipNumber:
                    return "ChipNumber";
                case AnimalSortFilterColumn.None:
                    // The None member serializes to the string "None", which is distinct from the
                    // null returned for an unmapped value.
                    return "None";
            }
            return null;
        }
        
        internal static AnimalSortFilterColumn? ParseAnimalSortFilterColumn(this string value)
        {
            // Matching is exact and case-sensitive, so "name" returns null; a null string matches
            // no case and also returns null.
            switch( value )
            {
                case "Name":
                    return AnimalSortFilterColumn.Name;
                case "AnimalType":
                    return AnimalSortFilterColumn.AnimalType;
                case "DateOfBirth":
                    return AnimalSortFilterColumn.DateOfBirth;
                case "Castrated":
                    return AnimalSortFilterColumn.Castrated;
                case "ChipNumber":
                    return AnimalSortFilterColumn.ChipNumber;
                case "None":
                    return AnimalSortFilterColumn.None;
            }
            return null;
        }
    }
}
