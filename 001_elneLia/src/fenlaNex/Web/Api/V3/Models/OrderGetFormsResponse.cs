using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Carries only the form list and sender profiles. It has no Validate method, so the nested
	/// OrderForm and OrderBlockItem checks run only when a caller invokes them itself.
	/// </summary>
	public class OrderGetFormsResponse
	{
		/// <summary>
		///     Initializes a new instance of the OrderGetFormsResponse class.
		/// </summary>
		public OrderGetFormsResponse()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderGetFormsResponse class.
		/// </summary>
		public OrderGetFormsResponse(IList<OrderForm> availableForms = null, IList<OrderBlockItem> dashboardSenderProfiles = null)
		{
			AvailableForms = availableForms;
			DashboardSenderProfiles = dashboardSenderProfiles;
		}

		/// <summary>
		///     Gets or sets value AvailableForms
		/// </summary>
		[JsonProperty(PropertyName = "AvailableForms")]
		public IList<OrderForm> AvailableForms { get; set; }

		/// <summary>
		///     Gets or sets value DashboardSenderProfiles
		/// </summary>
		[JsonProperty(PropertyName = "DashboardSenderProfiles")]
		public IList<OrderBlockItem> DashboardSenderProfiles { get; set; }
	}
}
