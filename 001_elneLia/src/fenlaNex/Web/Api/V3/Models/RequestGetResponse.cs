/*
 * Detail view of one request, assembled from nested models: a RequestGetLaboratory as
 * ServiceLocation and lists of RequestGetTest, RequestGetMethod, RequestGetNormalRange,
 * RequestGetMaterial and RequestGetAdditionalField. Newtonsoft.Json fills it through the
 * parameterless constructor and the public setters, matching each key named in a JsonProperty
 * attribute. The class holds no logic, so any rule linking its fields is kept by the code that
 * builds or reads it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetResponse
	{
		public RequestGetResponse()
		{
		}

		/// <summary>
		/// Nineteen optional parameters in property order; left-out ones give false for
		/// GoaParameter and null for everything else, including every list.
		/// </summary>
		public RequestGetResponse(IList<string>? requestDirectories = default(IList<string>?), string? assessment = default(string?), string? printName = default(string?), string? clinicalIndication = default(string?), string? internalIdent = default(string?), int? initialDays = default(int?), string? name = default(string?), string? preanalytics = default(string?), string? additionalInformationUrl = default(string?), string? takingHint = default(string?), string? unit = default(string?), string? universalIdent = default(string?), bool goaParameter = default(bool), RequestGetLaboratory? serviceLocation = default(RequestGetLaboratory?), IList<RequestGetTest>? tests = default(IList<RequestGetTest>?), IList<RequestGetMethod>? methods = default(IList<RequestGetMethod>?), IList<RequestGetNormalRange>? normalRanges = default(IList<RequestGetNormalRange>?), IList<RequestGetMaterial>? materials = default(IList<RequestGetMaterial>?), IList<RequestGetAdditionalField>? additionalFields = default(IList<RequestGetAdditionalField>?))
		{
			RequestDirectories = requestDirectories;
			Assessment = assessment;
			PrintName = printName;
			ClinicalIndication = clinicalIndication;
			InternalIdent = internalIdent;
			InitialDays = initialDays;
			Name = name;
			Preanalytics = preanalytics;
			AdditionalInformationUrl = additionalInformationUrl;
			TakingHint = takingHint;
			Unit = unit;
			UniversalIdent = universalIdent;
			GoaParameter = goaParameter;
			ServiceLocation = serviceLocation;
			Tests = tests;
			Methods = methods;
			NormalRanges = normalRanges;
			Materials = materials;
			AdditionalFields = additionalFields;
		}

		[JsonProperty(PropertyName = "RequestDirectories")]
		public IList<string>? RequestDirectories { get; set; }
		[JsonProperty(PropertyName = "Assessment")]
		public string? Assessment { get; set; }
		[JsonProperty(PropertyName = "PrintName")]
		public string? PrintName { get; set; }
		[JsonProperty(PropertyName = "ClinicalIndication")]
		public string? ClinicalIndication { get; set; }
		[JsonProperty(PropertyName = "InternalIdent")]
		public string? InternalIdent { get; set; }
		/// <summary>
		/// Nullable, so an absent value stays null rather than becoming 0 days.
		/// </summary>
		[JsonProperty(PropertyName = "InitialDays")]
		public int? InitialDays { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
		[JsonProperty(PropertyName = "Preanalytics")]
		public string? Preanalytics { get; set; }
		/// <summary>
		/// Stored as a plain string; nothing here checks that it is a well-formed URL.
		/// </summary>
		[JsonProperty(PropertyName = "AdditionalInformationUrl")]
		public string? AdditionalInformationUrl { get; set; }
		[JsonProperty(PropertyName = "TakingHint")]
		public string? TakingHint { get; set; }
		[JsonProperty(PropertyName = "Unit")]
		public string? Unit { get; set; }
		[JsonProperty(PropertyName = "UniversalIdent")]
		public string? UniversalIdent { get; set; }
		/// <summary>
		/// A plain bool, so a missing key reads as false.
		/// </summary>
		[JsonProperty(PropertyName = "GoaParameter")]
		public bool GoaParameter { get; set; }
		/// <summary>
		/// A single nested object, null when absent; its own fields are all optional too.
		/// </summary>
		[JsonProperty(PropertyName = "ServiceLocation")]
		public RequestGetLaboratory? ServiceLocation { get; set; }
		/// <summary>
		/// Each list is null when its key is missing and empty when the JSON gives [], so code that
		/// loops over them needs a null check.
		/// </summary>
		[JsonProperty(PropertyName = "Tests")]
		public IList<RequestGetTest>? Tests { get; set; }
		[JsonProperty(PropertyName = "Methods")]
		public IList<RequestGetMethod>? Methods { get; set; }
		[JsonProperty(PropertyName = "NormalRanges")]
		public IList<RequestGetNormalRange>? NormalRanges { get; set; }
		[JsonProperty(PropertyName = "Materials")]
		public IList<RequestGetMaterial>? Materials { get; set; }
		[JsonProperty(PropertyName = "AdditionalFields")]
		public IList<RequestGetAdditionalField>? AdditionalFields { get; set; }
	}
}
