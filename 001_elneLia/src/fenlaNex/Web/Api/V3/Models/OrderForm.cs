using System;
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
	/// <summary>
	/// Describes one order form and its layout. The enum-typed values and ColumnCount are required
	/// constructor arguments, and Type falls back to RequestSupport.Unknown when it is not given.
	/// </summary>
	public class OrderForm
	{
		/// <summary>
		///     Initializes a new instance of the OrderForm class.
		/// </summary>
		public OrderForm()
		{
		}

		/// <summary>
		///     Initializes a new instance of the OrderForm class.
		/// </summary>
		public OrderForm(int id, Spacing spacing, bool isFreetextAllowed, ElvSearchPosition positionOfElvSearch, RequestDisplayOptions requestDisplay, int columnCount, bool allowExtendedElvSearch, bool hasRequestHints, bool showPrices, bool showMaterials, IList<OrderBlock> blocks = null, string name = null, string displayName = null, string backgroundHex = null, string requestHintColor = null, string freetextNotice = null, IList<string> typesOfAccounts = null, RequestSupport type = RequestSupport.Unknown, int order = default(int))
		{
			// The assignments run in a different order from the parameters, but each one is
			// independent, so the order has no effect.
			Blocks = blocks;
			Id = id;
			Name = name;
			DisplayName = displayName;
			Spacing = spacing;
			IsFreetextAllowed = isFreetextAllowed;
			BackgroundHex = backgroundHex;
			PositionOfElvSearch = positionOfElvSearch;
			RequestHintColor = requestHintColor;
			RequestDisplay = requestDisplay;
			FreetextNotice = freetextNotice;
			ColumnCount = columnCount;
			AllowExtendedElvSearch = allowExtendedElvSearch;
			TypesOfAccounts = typesOfAccounts;
			HasRequestHints = hasRequestHints;
			ShowPrices = showPrices;
			ShowMaterials = showMaterials;
			Type = type;
			Order = order;
		}

		/// <summary>
		///     Gets or sets value Blocks
		/// </summary>
		[JsonProperty(PropertyName = "Blocks")]
		public IList<OrderBlock> Blocks { get; set; }

		/// <summary>
		///     Gets or sets value Id
		/// </summary>
		[JsonProperty(PropertyName = "Id")]
		public int Id { get; set; }

		/// <summary>
		///     Gets or sets value Name
		/// </summary>
		[JsonProperty(PropertyName = "Name")]
		public string Name { get; set; }

		/// <summary>
		///     Gets or sets value DisplayName
		/// </summary>
		[JsonProperty(PropertyName = "DisplayName")]
		public string DisplayName { get; set; }

		/// <summary>
		///     Gets or sets value Spacing
		/// </summary>
		[JsonProperty(PropertyName = "Spacing")]
		public Spacing Spacing { get; set; }

		/// <summary>
		///     Gets or sets value IsFreetextAllowed
		/// </summary>
		[JsonProperty(PropertyName = "IsFreetextAllowed")]
		public bool IsFreetextAllowed { get; set; }

		/// <summary>
		///     Gets or sets value BackgroundHex
		/// </summary>
		[JsonProperty(PropertyName = "BackgroundHex")]
		public string BackgroundHex { get; set; }

		/// <summary>
		///     Gets or sets value PositionOfElvSearch
		/// </summary>
		[JsonProperty(PropertyName = "PositionOfElvSearch")]
		public ElvSearchPosition PositionOfElvSearch { get; set; }

		/// <summary>
		///     Gets or sets value RequestHintColor
		/// </summary>
		[JsonProperty(PropertyName = "RequestHintColor")]
		public string RequestHintColor { get; set; }

		/// <summary>
		///     Gets or sets value RequestDisplay
		/// </summary>
		[JsonProperty(PropertyName = "RequestDisplay")]
		public RequestDisplayOptions RequestDisplay { get; set; }

		/// <summary>
		///     Gets or sets value FreetextNotice
		/// </summary>
		[JsonProperty(PropertyName = "FreetextNotice")]
		public string FreetextNotice { get; set; }

		/// <summary>
		///     Gets or sets value ColumnCount
		/// </summary>
		[JsonProperty(PropertyName = "ColumnCount")]
		public int ColumnCount { get; set; }

		/// <summary>
		///     Gets or sets value AllowExtendedElvSearch
		/// </summary>
		[JsonProperty(PropertyName = "AllowExtendedElvSearch")]
		public bool AllowExtendedElvSearch { get; set; }

		/// <summary>
		///     Gets value TypesOfAccounts
		/// </summary>
		[JsonProperty(PropertyName = "TypesOfAccounts")]
		public IList<string> TypesOfAccounts { get; private set; }

		/// <summary>
		///     Gets value HasRequestHints
		/// </summary>
		[JsonProperty(PropertyName = "HasRequestHints")]
		public bool HasRequestHints { get; private set; }

		/// <summary>
		///     Gets or sets value ShowPrices
		/// </summary>
		[JsonProperty(PropertyName = "ShowPrices")]
		public bool ShowPrices { get; set; }

		/// <summary>
		///     Gets or sets value ShowMaterials
		/// </summary>
		[JsonProperty(PropertyName = "ShowMaterials")]
		public bool ShowMaterials { get; set; }

		/// <summary>
		///     Gets or sets value Type
		/// </summary>
		[JsonProperty(PropertyName = "Type")]
		public RequestSupport Type { get; set; }

		/// <summary>
		///     Gets or sets value Order
		/// </summary>
		[JsonProperty(PropertyName = "Order")]
		public int Order { get; set; }

		/// <summary>
		/// Only the Blocks are validated, and the first block that fails stops the check with an
		/// exception. Null blocks are skipped, and the string, enum and count values are never
		/// range-checked, so a ColumnCount of zero or below passes.
		/// </summary>
		public virtual void Validate()
		{
			if (Blocks != null)
			{
				foreach (var element in Blocks)
				{
					if (element != null)
					{
						element.Validate();
					}
				}
			}
		}
	}
}
