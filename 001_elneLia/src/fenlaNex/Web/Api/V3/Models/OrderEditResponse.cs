using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Response model for the order editing screen, read and written by Newtonsoft.Json under the
	/// property names given in the JsonProperty attributes. Those names are the wire contract, so
	/// renaming a C# property is safe but changing a PropertyName string breaks round-tripping with
	/// the service.
	/// </summary>
	public class OrderEditResponse
	{
		/// <summary>
		///     Initializes a new instance of the OrderEditResponse class.
		/// </summary>
		public OrderEditResponse()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderEditResponse class.
		/// </summary>
		public OrderEditResponse(bool isSingleOrder, OrderClient client = null, OrderDoctor doctor = null, IList<OrderForm> availableForms = null, IList<OrderGetResponse> orders = null, IList<OrderBlockItem> additionalOrderRequests = null, IList<SelectListItem> availableExclusionNumbers = null, IList<OrderExclusionNumberDescription> exclusionNumberDescriptions = null, IList<OrderRequiredField> requiredFields = null, IList<OrderComplexService> availableComplexServices = null, string saveUrl = null, string approveUrl = null, string prePrintUrl = null, string cancelUrl = null, string shoppingCartUrl = null, string orderHasPrintedDocumentsUrl = null, string loadRecentOrderUrl = null, string deleteAndRedirectToExistingOrderUrl = null, IList<OrderDashboardNews> dashboardNews = null, bool allowPrintDocumentsBeforeFinalized = default(bool), bool allowPrintLabelsBeforeFinalized = default(bool), bool alreadyPrePrintedDocuments = default(bool), bool allowPrintCostEstimate = default(bool), int costEstimateCount = default(int), IList<OrderAdditionalField> additionalFields = null, IList<int> clientAdditionalFieldIds = null, OrderPathoValuesFromLastResult pathoValuesFromLastResult = null, string manualOrderNumberAllocationUrl = null, OrderMicrobiology microbiology = null, string printOfferUrl = null, int dashboardHashcode = default(int), string saveFavoriteBlocksUrl = null, IList<OrderBlockItem> dashboardSenderProfiles = null, string getAvailableHzVContractsUrl = null, bool focusAdditionalFields = default(bool), string restoreOrderUrl = null)
		{
			// Every argument is copied as is, with no null checks or defaults applied, so a list
			// left out stays null rather than empty and callers must test before iterating.
			IsSingleOrder = isSingleOrder;
			Client = client;
			Doctor = doctor;
			AvailableForms = availableForms;
			Orders = orders;
			AdditionalOrderRequests = additionalOrderRequests;
			AvailableExclusionNumbers = availableExclusionNumbers;
			ExclusionNumberDescriptions = exclusionNumberDescriptions;
			RequiredFields = requiredFields;
			AvailableComplexServices = availableComplexServices;
			SaveUrl = saveUrl;
			ApproveUrl = approveUrl;
			PrePrintUrl = prePrintUrl;
			CancelUrl = cancelUrl;
			ShoppingCartUrl = shoppingCartUrl;
			OrderHasPrintedDocumentsUrl = orderHasPrintedDocumentsUrl;
			LoadRecentOrderUrl = loadRecentOrderUrl;
			DeleteAndRedirectToExistingOrderUrl = deleteAndRedirectToExistingOrderUrl;
			DashboardNews = dashboardNews;
			AllowPrintDocumentsBeforeFinalized = allowPrintDocumentsBeforeFinalized;
			AllowPrintLabelsBeforeFinalized = allowPrintLabelsBeforeFinalized;
			AlreadyPrePrintedDocuments = alreadyPrePrintedDocuments;
			AllowPrintCostEstimate = allowPrintCostEstimate;
			CostEstimateCount = costEstimateCount;
			AdditionalFields = additionalFields;
			ClientAdditionalFieldIds = clientAdditionalFieldIds;
			PathoValuesFromLastResult = pathoValuesFromLastResult;
			ManualOrderNumberAllocationUrl = manualOrderNumberAllocationUrl;
			Microbiology = microbiology;
			PrintOfferUrl = printOfferUrl;
			DashboardHashcode = dashboardHashcode;
			SaveFavoriteBlocksUrl = saveFavoriteBlocksUrl;
			DashboardSenderProfiles = dashboardSenderProfiles;
			GetAvailableHzVContractsUrl = getAvailableHzVContractsUrl;
			FocusAdditionalFields = focusAdditionalFields;
			RestoreOrderUrl = restoreOrderUrl;
		}

		/// <summary>
		///     Gets or sets value IsSingleOrder
		/// </summary>
		[JsonProperty(PropertyName = "IsSingleOrder")]
		public bool IsSingleOrder { get; set; }

		/// <summary>
		///     Gets or sets value Client
		/// </summary>
		[JsonProperty(PropertyName = "Client")]
		public OrderClient Client { get; set; }

		/// <summary>
		///     Gets or sets value Doctor
		/// </summary>
		[JsonProperty(PropertyName = "Doctor")]
		public OrderDoctor Doctor { get; set; }

		/// <summary>
		///     Gets or sets value AvailableForms
		/// </summary>
		[JsonProperty(PropertyName = "AvailableForms")]
		public IList<OrderForm> AvailableForms { get; set; }

		/// <summary>
		///     Gets or sets value Orders
		/// </summary>
		[JsonProperty(PropertyName = "Orders")]
		public IList<OrderGetResponse> Orders { get; set; }

		/// <summary>
		///     Gets or sets value AdditionalOrderRequests
		/// </summary>
		[JsonProperty(PropertyName = "AdditionalOrderRequests")]
		public IList<OrderBlockItem> AdditionalOrderRequests { get; set; }

		/// <summary>
		///     Gets or sets value AvailableExclusionNumbers
		/// </summary>
		[JsonProperty(PropertyName = "AvailableExclusionNumbers")]
		public IList<SelectListItem> AvailableExclusionNumbers { get; set; }

		/// <summary>
		///     Gets or sets value ExclusionNumberDescriptions
		/// </summary>
		[JsonProperty(PropertyName = "ExclusionNumberDescriptions")]
		public IList<OrderExclusionNumberDescription> ExclusionNumberDescriptions { get; set; }

		/// <summary>
		///     Gets or sets value RequiredFields
		/// </summary>
		[JsonProperty(PropertyName = "RequiredFields")]
		public IList<OrderRequiredField> RequiredFields { get; set; }

		/// <summary>
		///     Gets or sets value AvailableComplexServices
		/// </summary>
		[JsonProperty(PropertyName = "AvailableComplexServices")]
		public IList<OrderComplexService> AvailableComplexServices { get; set; }

		/// <summary>
		///     Gets or sets value SaveUrl
		/// </summary>
		[JsonProperty(PropertyName = "SaveUrl")]
		public string SaveUrl { get; set; }

		/// <summary>
		///     Gets or sets value ApproveUrl
		/// </summary>
		[JsonProperty(PropertyName = "ApproveUrl")]
		public string ApproveUrl { get; set; }

		/// <summary>
		///     Gets or sets value PrePrintUrl
		/// </summary>
		[JsonProperty(PropertyName = "PrePrintUrl")]
		public string PrePrintUrl { get; set; }

		/// <summary>
		///     Gets or sets value CancelUrl
		/// </summary>
		[JsonProperty(PropertyName = "CancelUrl")]
		public string CancelUrl { get; set; }

		/// <summary>
		///     Gets or sets value ShoppingCartUrl
		/// </summary>
		[JsonProperty(PropertyName = "ShoppingCartUrl")]
		public string ShoppingCartUrl { get; set; }

		/// <summary>
		///     Gets or sets value OrderHasPrintedDocumentsUrl
		/// </summary>
		[JsonProperty(PropertyName = "OrderHasPrintedDocumentsUrl")]
		public string OrderHasPrintedDocumentsUrl { get; set; }

		/// <summary>
		///     Gets or sets value LoadRecentOrderUrl
		/// </summary>
		[JsonProperty(PropertyName = "LoadRecentOrderUrl")]
		public string LoadRecentOrderUrl { get; set; }

		/// <summary>
		///     Gets or sets value DeleteAndRedirectToExistingOrderUrl
		/// </summary>
		[JsonProperty(PropertyName = "DeleteAndRedirectToExistingOrderUrl")]
		public string DeleteAndRedirectToExistingOrderUrl { get; set; }

		/// <summary>
		///     Gets or sets value DashboardNews
		/// </summary>
		[JsonProperty(PropertyName = "DashboardNews")]
		public IList<OrderDashboardNews> DashboardNews { get; set; }

		/// <summary>
		///     Gets or sets value AllowPrintDocumentsBeforeFinalized
		/// </summary>
		[JsonProperty(PropertyName = "AllowPrintDocumentsBeforeFinalized")]
		public bool AllowPrintDocumentsBeforeFinalized { get; set; }

		/// <summary>
		///     Gets or sets value AllowPrintLabelsBeforeFinalized
		/// </summary>
		[JsonProperty(PropertyName = "AllowPrintLabelsBeforeFinalized")]
		public bool AllowPrintLabelsBeforeFinalized { get; set; }

		/// <summary>
		///     Gets or sets value AlreadyPrePrintedDocuments
		/// </summary>
		[JsonProperty(PropertyName = "AlreadyPrePrintedDocuments")]
		public bool AlreadyPrePrintedDocuments { get; set; }

		/// <summary>
		///     Gets or sets value AllowPrintCostEstimate
		/// </summary>
		[JsonProperty(PropertyName = "AllowPrintCostEstimate")]
		public bool AllowPrintCostEstimate { get; set; }

		/// <summary>
		///     Gets or sets value CostEstimateCount
		/// </summary>
		[JsonProperty(PropertyName = "CostEstimateCount")]
		public int CostEstimateCount { get; set; }

		/// <summary>
		///     Gets or sets value AdditionalFields
		/// </summary>
		[JsonProperty(PropertyName = "AdditionalFields")]
		public IList<OrderAdditionalField> AdditionalFields { get; set; }

		/// <summary>
		///     Gets or sets value ClientAdditionalFieldIds
		/// </summary>
		[JsonProperty(PropertyName = "ClientAdditionalFieldIds")]
		public IList<int> ClientAdditionalFieldIds { get; set; }

		/// <summary>
		///     Gets or sets value PathoValuesFromLastResult
		/// </summary>
		[JsonProperty(PropertyName = "PathoValuesFromLastResult")]
		public OrderPathoValuesFromLastResult PathoValuesFromLastResult { get; set; }

		/// <summary>
		///     Gets or sets value ManualOrderNumberAllocationUrl
		/// </summary>
		[JsonProperty(PropertyName = "ManualOrderNumberAllocationUrl")]
		public string ManualOrderNumberAllocationUrl { get; set; }

		/// <summary>
		///     Gets or sets value Microbiology
		/// </summary>
		[JsonProperty(PropertyName = "Microbiology")]
		public OrderMicrobiology Microbiology { get; set; }

		/// <summary>
		///     Gets or sets value PrintOfferUrl
		/// </summary>
		[JsonProperty(PropertyName = "PrintOfferUrl")]
		public string PrintOfferUrl { get; set; }

		/// <summary>
		///     Gets or sets value DashboardHashcode
		/// </summary>
		[JsonProperty(PropertyName = "DashboardHashcode")]
		public int DashboardHashcode { get; set; }

		/// <summary>
		///     Gets or sets value SaveFavoriteBlocksUrl
		/// </summary>
		[JsonProperty(PropertyName = "SaveFavoriteBlocksUrl")]
		public string SaveFavoriteBlocksUrl { get; set; }

		/// <summary>
		///     Gets or sets value DashboardSenderProfiles
		/// </summary>
		[JsonProperty(PropertyName = "DashboardSenderProfiles")]
		public IList<OrderBlockItem> DashboardSenderProfiles { get; set; }

		/// <summary>
		///     Gets or sets value GetAvailableHzVContractsUrl
		/// </summary>
		[JsonProperty(PropertyName = "GetAvailableHzVContractsUrl")]
		public string GetAvailableHzVContractsUrl { get; set; }

		/// <summary>
		///     Gets or sets value FocusAdditionalFields
		/// </summary>
		[JsonProperty(PropertyName = "FocusAdditionalFields")]
		public bool FocusAdditionalFields { get; set; }

		/// <summary>
		///     Gets or sets value RestoreOrderUrl
		/// </summary>
		[JsonProperty(PropertyName = "RestoreOrderUrl")]
		public string RestoreOrderUrl { get; set; }

		/// <summary>
		/// Walks the nested models and throws ValidationException from the first child that fails;
		/// anything after that child is not checked. Null members and null list elements are
		/// skipped, so a missing section always passes.
		/// </summary>
		public virtual void Validate()
		{
			if (Client != null)
			{
				Client.Validate();
			}

			// Doctor and Client are validated first, so a bad client or doctor is reported before
			// any form or order problem.
			if (Doctor != null)
			{
				Doctor.Validate();
			}

			if (AvailableForms != null)
			{
				foreach (var element in AvailableForms)
				{
					if (element != null)
					{
						element.Validate();
					}
				}
			}

			if (Orders != null)
			{
				foreach (var element1 in Orders)
				{
					if (element1 != null)
					{
						element1.Validate();
					}
				}
			}

			if (AdditionalOrderRequests != null)
			{
				foreach (var element2 in AdditionalOrderRequests)
				{
					if (element2 != null)
					{
						element2.Validate();
					}
				}
			}

			// AvailableExclusionNumbers, RequiredFields, AvailableComplexServices, DashboardNews,
			// AdditionalFields, PathoValuesFromLastResult and Microbiology are not visited here,
			// so any rules those types carry are never reached through this method.
			if (ExclusionNumberDescriptions != null)
			{
				foreach (var element3 in ExclusionNumberDescriptions)
				{
					if (element3 != null)
					{
						element3.Validate();
					}
				}
			}

			// DashboardSenderProfiles holds the same element type as AdditionalOrderRequests and
			// is checked with the same per-item call.
			if (DashboardSenderProfiles != null)
			{
				foreach (var element4 in DashboardSenderProfiles)
				{
					if (element4 != null)
					{
						element4.Validate();
					}
				}
			}
		}
	}
}
