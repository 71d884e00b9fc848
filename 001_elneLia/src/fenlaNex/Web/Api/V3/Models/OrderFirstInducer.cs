using Microsoft.Rest;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Identifies the first inducer by Lanr and Bsnr strings, each limited to at most 9 characters.
	/// </summary>
	public class OrderFirstInducer
	{
		/// <summary>
		///     Initializes a new instance of the OrderFirstInducer class.
		/// </summary>
		public OrderFirstInducer()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderFirstInducer class.
		/// </summary>
		public OrderFirstInducer(string lanr = null, string bsnr = null)
		{
			Lanr = lanr;
			Bsnr = bsnr;
		}

		/// <summary>
		///     Gets or sets value Lanr
		/// </summary>
		[JsonProperty(PropertyName = "Lanr")]
		public string Lanr { get; set; }

		/// <summary>
		///     Gets or sets value Bsnr
		/// </summary>
		[JsonProperty(PropertyName = "Bsnr")]
		public string Bsnr { get; set; }

		/// <summary>
		/// Null values pass unchecked. A 10-character Lanr throws a MaxLength error that names the
		/// field and the limit 9, and Lanr is checked before Bsnr, so when both are too long only
		/// the Lanr error is reported.
		/// </summary>
		public virtual void Validate()
		{
			if (Lanr != null)
			{
				if (Lanr.Length > 9)
				{
					throw new ValidationException(ValidationRules.MaxLength, "Lanr", 9);
				}
				// A string length can never be negative, so this MinLength branch with limit 0
				// never throws.
				if (Lanr.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "Lanr", 0);
				}
			}

			if (Bsnr != null)
			{
				if (Bsnr.Length > 9)
				{
					throw new ValidationException(ValidationRules.MaxLength, "Bsnr", 9);
				}
				if (Bsnr.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "Bsnr", 0);
				}
			}
		}
	}
}
