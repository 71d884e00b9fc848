/*
 * A request list entry with a sort key: the uppercased first letter of Name, or "?" when blank.
 */
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Models
{
	public class LaboratorySpecification : RequestGetListRequest
	{
		public string NameSort
		{
			get
			{
				if (string.IsNullOrWhiteSpace(Name) || Name.Length == 0)
					return "?";
				return Name[0].ToString().ToUpper();
			}
		}
	}
}
