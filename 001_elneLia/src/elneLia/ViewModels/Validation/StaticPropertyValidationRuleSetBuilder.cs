/*
 * Property rule-set builder created by ValidationRuleSetBuilder.Property. It closes the self-type
 * loop of the generic base so chained calls return this type, and it adds nothing else.
 */
using System;
using elneLia.ViewModels.Validation;
using elneLia.ViewModels.Validation.Extension;
using elneLia.ViewModels.Validation.Internals;

namespace elneLia.ViewModels.Validation
{
	public class StaticPropertyValidationRuleSetBuilder<TModel> : PropertyValidationRuleSetBuilder<TModel, StaticPropertyValidationRuleSetBuilder<TModel>>
	{
		internal StaticPropertyValidationRuleSetBuilder(IValidationRulesContainer rulesContainer, String targetPropertyName, String targetPropertyDisplayName = null)
			: base(rulesContainer, targetPropertyName, targetPropertyDisplayName)
		{
		}
	}
}
