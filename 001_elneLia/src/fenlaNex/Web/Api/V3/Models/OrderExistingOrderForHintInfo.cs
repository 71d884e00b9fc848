using System;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Hint details about an existing order. There is no Validate method, so parent models cannot
	/// check it; Created is nullable and stays null when the service omits it, and Id falls back to
	/// zero.
	/// </summary>
	public class OrderExistingOrderForHintInfo
	{
		/// <summary>
		///     Initializes a new instance of the OrderExistingOrderForHintInfo class.
		/// </summary>
		public OrderExistingOrderForHintInfo()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderExistingOrderForHintInfo class.
		/// </summary>
		public OrderExistingOrderForHintInfo(int id = default(int), System.DateTime? created = default(System.DateTime?), string typeOfAccountFriendlyName = null, string insuranceName = null, string requestNames = null)
		{
			Id = id;
			Created = created;
			TypeOfAccountFriendlyName = typeOfAccountFriendlyName;
			InsuranceName = insuranceName;
			RequestNames = requestNames;
		}

		/// <summary>
		///     Gets or sets value Id
		/// </summary>
		[JsonProperty(PropertyName = "Id")]
		public int Id { get; set; }

		/// <summary>
		///     Gets or sets value Created
		/// </summary>
		[JsonProperty(PropertyName = "Created")]
		public System.DateTime? Created { get; set; }

		/// <summary>
		///     Gets or sets value TypeOfAccountFriendlyName
		/// </summary>
		[JsonProperty(PropertyName = "TypeOfAccountFriendlyName")]
		public string TypeOfAccountFriendlyName { get; set; }

		/// <summary>
		///     Gets or sets value InsuranceName
		/// </summary>
		[JsonProperty(PropertyName = "InsuranceName")]
		public string InsuranceName { get; set; }

		/// <summary>
		///     Gets or sets value RequestNames
		/// </summary>
		[JsonProperty(PropertyName = "RequestNames")]
		public string RequestNames { get; set; }
	}
}
