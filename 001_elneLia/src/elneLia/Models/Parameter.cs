/*
 * Extends the API parameter with min and max values and a title; GetValueRange shows them as "1 -
 * 5".
 */
using System.ComponentModel;

namespace elneLia.Models
{
	public class Parameter : fenlaNex.Web.Api.V3.Models.Parameter
	{
		[Description("Minimaler")]
		public double MinValue { get; set; }

		[Description("Maximaler Wert")]
		public double MaxValue { get; set; }

		[Description("Von - Bis")]
		public string GetValueRange => $"{MinValue.ToString()} - {MaxValue.ToString()}";

		public string Title { get; set; }
	}
}
