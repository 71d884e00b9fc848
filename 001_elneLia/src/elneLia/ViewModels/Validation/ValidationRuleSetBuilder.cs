using System;
using elneLia.ViewModels.Validation;

namespace elneLia.ViewModels.Validation
{
	public class ValidationRuleSetBuilder<TModel>
	{
		/// <summary>
		/// Shared by every property builder created here, so all their rules go into one container.
		/// </summary>
		internal readonly IValidationRulesContainer RulesContainer;

		internal ValidationRuleSetBuilder(IValidationRulesContainer rulesContainer)
		{
			RulesContainer = rulesContainer;
		}

		public StaticPropertyValidationRuleSetBuilder<TModel> Property(String propertyName, String propertyDisplayName, Action<StaticPropertyValidationRuleSetBuilder<TModel>> build)
		{
			return PropertyCore(propertyName, propertyDisplayName, build);
		}

		public StaticPropertyValidationRuleSetBuilder<TModel> Property(String propertyName, Action<StaticPropertyValidationRuleSetBuilder<TModel>> build)
		{
			return PropertyCore(propertyName, null, build);
		}

		private StaticPropertyValidationRuleSetBuilder<TModel> PropertyCore(String propertyName, String propertyDisplayName, Action<StaticPropertyValidationRuleSetBuilder<TModel>> build)
		{
			StaticPropertyValidationRuleSetBuilder<TModel> builder = new StaticPropertyValidationRuleSetBuilder<TModel>(RulesContainer, propertyName, propertyDisplayName);
			// Rules are added while the callback runs, because each rule method registers its rule
			// immediately. A null callback throws a NullReferenceException here.
			build(builder);
			return builder;
		}
	}
}
