using Microsoft.Rest;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Pairs an exclusion number Id with its display text. No rules are defined, so Validate
	/// accepts any Id, including zero, and a null Description.
	/// </summary>
	public class OrderExclusionNumberDescription
	{
		/// <summary>
		///     Initializes a new instance of the OrderExclusionNumberDescription class.
		/// </summary>
		public OrderExclusionNumberDescription()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderExclusionNumberDescription class.
		/// </summary>
		public OrderExclusionNumberDescription(int id, string description = null)
		{
			Id = id;
			Description = description;
		}

		/// <summary>
		///     Gets or sets value Id
		/// </summary>
		[JsonProperty(PropertyName = "Id")]
		public int Id { get; set; }

		/// <summary>
		///     Gets or sets value Description
		/// </summary>
		[JsonProperty(PropertyName = "Description")]
		public string Description { get; set; }

		public virtual void Validate()
		{
		}
	}
}
