/*
 * Intermediate step in the fluent chain that holds a list of source property names for one
 * following Validate call. Validate then returns the parent builder, so the chain goes on for the
 * same property. The target and display names are read from the parent when Validate runs, so they
 * reflect any Display call made earlier in the chain.
 */
using System;
using elneLia.ViewModels.Validation.Internals;

namespace elneLia.ViewModels.Validation
{
	public sealed class PropertyWithSourcePropertiesValidationRuleSetBuilder<TModel, TParentBuilder> where TParentBuilder : PropertyValidationRuleSetBuilder<TModel, TParentBuilder>
	{
		private readonly PropertyValidationRuleSetBuilder<TModel, TParentBuilder> _parentBuilder;
		private readonly IValidationRulesContainer _rulesContainer;

		internal PropertyWithSourcePropertiesValidationRuleSetBuilder(IValidationRulesContainer rulesContainer, PropertyValidationRuleSetBuilder<TModel, TParentBuilder> propertyValidationRuleSetBuilder, String[] sourcePropertyNames)
		{
			_rulesContainer = rulesContainer;
			_parentBuilder = propertyValidationRuleSetBuilder;
			if (sourcePropertyNames == null || sourcePropertyNames.Length <= 0)
			{
				throw new ArgumentException("The source property names must be specified.", nameof(sourcePropertyNames));
			}

			SourcePropertyNames = sourcePropertyNames;
		}

		private String TargetPropertyName => _parentBuilder.TargetPropertyName;
		private String TargetPropertyDisplayName => _parentBuilder.TargetPropertyDisplayName;
		private String[] SourcePropertyNames { get; }

		public TParentBuilder Validate(Func<TModel, object> validation)
		{
			if (validation == null)
			{
				throw new ArgumentNullException(nameof(validation));
			}

			// Each rule added here gets a new GUID string as its error code.
			_rulesContainer.AddRule<TModel>(Guid.NewGuid().ToString(),
			 b =>
			 {
				 b.Property(TargetPropertyName)
				  .PropertyDisplayName(TargetPropertyDisplayName)
				  .SourceProperties(SourcePropertyNames)
				  .Validate(validation);
			 });

			// Casts back to the derived builder type so that later calls in the chain reach its
			// own methods.
			return (TParentBuilder)_parentBuilder;
		}
	}
}
