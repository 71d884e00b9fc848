using System;
using elneLia.ViewModels.Validation.Internals;

namespace elneLia.ViewModels.Validation
{
	/// <summary>
	/// Holds validation rules; the rule set builders add their rules to it.
	/// </summary>
	internal interface IValidationRulesContainer
	{
		void AddRule<TModel>(object errorCode, Action<ValidationRuleBuilder<TModel>> build);
	}
}
