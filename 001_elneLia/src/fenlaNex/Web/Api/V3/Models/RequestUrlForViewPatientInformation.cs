/*
 * Patient details for the RequestUrlForView models: string Id, Gender, first and last name, date
 * of birth and InsurantIdent.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestUrlForViewPatientInformation
	{
		public RequestUrlForViewPatientInformation()
		{
		}
		/// <summary>
		/// Gender.Unknown carries the full namespace so it refers to the enum type, not the Gender
		/// property.
		/// </summary>
		public RequestUrlForViewPatientInformation(string? id = default(string?), Gender gender = fenlaNex.Web.Api.V3.Models.Gender.Unknown, string? firstname = default(string?), string? lastname = default(string?), string? dateOfBirth = default(string?), string? insurantIdent = default(string?))
		{
			Id = id;
			Gender = gender;
			Firstname = firstname;
			Lastname = lastname;
			DateOfBirth = dateOfBirth;
			InsurantIdent = insurantIdent;
		}

		[JsonProperty(PropertyName = "Id")]
		public string? Id { get; set; }
		[JsonProperty(PropertyName = "Gender")]
		public Gender Gender { get; set; }
		[JsonProperty(PropertyName = "Firstname")]
		public string? Firstname { get; set; }
		[JsonProperty(PropertyName = "Lastname")]
		public string? Lastname { get; set; }
		/// <summary>
		/// DateOfBirth is a string, so no date format is parsed or checked here.
		/// </summary>
		[JsonProperty(PropertyName = "DateOfBirth")]
		public string? DateOfBirth { get; set; }
		[JsonProperty(PropertyName = "InsurantIdent")]
		public string? InsurantIdent { get; set; }
	}
}
