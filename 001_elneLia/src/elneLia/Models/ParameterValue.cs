/*
 * Groups a list of parameters under a group name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace elneLia.Models
{
	public class ParameterValue
	{
		[Description("Gruppenname")]
		public string Groupname { get; set; }

		[Description("Liste von Parametern")]
		public List<Parameter> Parameters { get; set; }
	}
}
