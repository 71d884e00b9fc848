using Microsoft.Rest;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Free text entered for the form identified by FormId. Validate has no rules, so an empty or
	/// null Freetext is accepted.
	/// </summary>
	public class OrderFreetext
	{
		/// <summary>
		///     Initializes a new instance of the OrderFreetext class.
		/// </summary>
		public OrderFreetext()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderFreetext class.
		/// </summary>
		public OrderFreetext(int formId, string freetext = null)
		{
			FormId = formId;
			Freetext = freetext;
		}

		/// <summary>
		///     Gets or sets value FormId
		/// </summary>
		[JsonProperty(PropertyName = "FormId")]
		public int FormId { get; set; }

		/// <summary>
		///     Gets or sets value Freetext
		/// </summary>
		[JsonProperty(PropertyName = "Freetext")]
		public string Freetext { get; set; }

		public virtual void Validate()
		{
		}
	}
}
