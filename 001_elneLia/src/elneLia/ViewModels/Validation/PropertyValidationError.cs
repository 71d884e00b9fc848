/*
 * Validation error bound to one property; it adds the property name to the group, code and message
 * kept by its base.
 */
using System;

namespace elneLia.ViewModels.Validation
{
	public sealed class PropertyValidationError : ValidationError
	{
		public PropertyValidationError(String group, object errorCode, String propertyName, String errorMessage)
			: base(group, errorCode, errorMessage)
		{
			PropertyName = propertyName;
		}

		public String PropertyName { get; }
	}
}
