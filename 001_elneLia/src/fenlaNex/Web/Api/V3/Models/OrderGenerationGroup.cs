using Microsoft.Rest;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Groups generated orders. FormId, SettlementType, CollectiveInvoiceTypeId and LaboratoryId
	/// are nullable, so a missing value stays distinct from zero, while OrderId falls back to zero
	/// when absent.
	/// </summary>
	public class OrderGenerationGroup
	{
		/// <summary>
		///     Initializes a new instance of the OrderGenerationGroup class.
		/// </summary>
		public OrderGenerationGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderGenerationGroup class.
		/// </summary>
		public OrderGenerationGroup(string displayName = null, int? formId = default(int?), SettlementType? settlementType = default(SettlementType?), int? collectiveInvoiceTypeId = default(int?), int? laboratoryId = default(int?), int orderId = default(int))
		{
			DisplayName = displayName;
			FormId = formId;
			SettlementType = settlementType;
			CollectiveInvoiceTypeId = collectiveInvoiceTypeId;
			LaboratoryId = laboratoryId;
			OrderId = orderId;
		}

		/// <summary>
		///     Gets or sets value DisplayName
		/// </summary>
		[JsonProperty(PropertyName = "DisplayName")]
		public string DisplayName { get; set; }

		/// <summary>
		///     Gets or sets value FormId
		/// </summary>
		[JsonProperty(PropertyName = "FormId")]
		public int? FormId { get; set; }

		/// <summary>
		///     Gets or sets value SettlementType
		/// </summary>
		[JsonProperty(PropertyName = "SettlementType")]
		public SettlementType? SettlementType { get; set; }

		/// <summary>
		///     Gets or sets value CollectiveInvoiceTypeId
		/// </summary>
		[JsonProperty(PropertyName = "CollectiveInvoiceTypeId")]
		public int? CollectiveInvoiceTypeId { get; set; }

		/// <summary>
		///     Gets or sets value LaboratoryId
		/// </summary>
		[JsonProperty(PropertyName = "LaboratoryId")]
		public int? LaboratoryId { get; set; }

		/// <summary>
		///     Gets or sets value OrderId
		/// </summary>
		[JsonProperty(PropertyName = "OrderId")]
		public int OrderId { get; set; }
	}
}
