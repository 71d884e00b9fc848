using System;

namespace elneLia.ViewModels.Validation.Extension
{
	/// <summary>
	/// Lets helpers add rules to a rule set.
	/// </summary>
	public interface IExtendableValidationRuleSet
	{
		/// <summary>
		/// Adds a rule for a string property; <paramref name="validate"/> gets the value and the property's
		/// display name and returns the error message, or null if the value is valid.
		/// </summary>
		void AddStringRule(object errorCode, Func<string, string, object> validate);
	}
}
