#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Patient block of a list entry. DateOfBirth is kept as a string and is not parsed here.
  /// </summary>
  public class GetResultsPatientInformation
  {
    /// <summary>
    /// Initializes a new instance of the GetResultsPatientInformation class.
    /// </summary>
    public GetResultsPatientInformation()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultsPatientInformation class.
    /// </summary>
    public GetResultsPatientInformation(int id = default(int), string dateOfBirth = default(string), string firstname = default(string), string lastname = default(string), Gender gender = Gender.Unknown, bool? isPregnant = default(bool?), int? pregnancyWeek = default(int?), int? pregnancyDay = default(int?))
    {
        // Gender defaults to Gender.Unknown. IsPregnant, PregnancyWeek and PregnancyDay are
        // nullable, so null means not supplied, which is different from false or 0.
        Id = id;
        DateOfBirth = dateOfBirth;
        Firstname = firstname;
        Lastname = lastname;
        Gender = gender;
        IsPregnant = isPregnant;
        // Week and day are separate fields and are not range-checked here.
        PregnancyWeek = pregnancyWeek;
        PregnancyDay = pregnancyDay;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "DateOfBirth")]
    public string DateOfBirth {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Firstname")]
    public string Firstname {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Lastname")]
    public string Lastname {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Gender")]
    public Gender Gender {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "IsPregnant")]
    public bool? IsPregnant {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "PregnancyWeek")]
    public int? PregnancyWeek {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "PregnancyDay")]
    public int? PregnancyDay {get; set; }

  }
}
