using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Validation messages for one field. Errors may be null or empty, and nothing here prevents
	/// duplicate entries or a null Field.
	/// </summary>
	public class OrderFieldErrors
	{
		/// <summary>
		///     Initializes a new instance of the OrderFieldErrors class.
		/// </summary>
		public OrderFieldErrors()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderFieldErrors class.
		/// </summary>
		public OrderFieldErrors(string field = null, IList<string> errors = null)
		{
			Field = field;
			Errors = errors;
		}

		/// <summary>
		///     Gets or sets value Field
		/// </summary>
		[JsonProperty(PropertyName = "Field")]
		public string Field { get; set; }

		/// <summary>
		///     Gets or sets value Errors
		/// </summary>
		[JsonProperty(PropertyName = "Errors")]
		public IList<string> Errors { get; set; }
	}
}
