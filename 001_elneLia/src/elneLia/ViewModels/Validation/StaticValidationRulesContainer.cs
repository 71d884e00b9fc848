/*
 * Stores validation rules per model type, together with a registry of which properties are rule
 * targets and which are sources. Builders reach it through IValidationRulesContainer.AddRule,
 * which runs the builder callback at once and stores the finished rule. Storing a rule registers
 * its target and each of its source names. The lookup methods answer per type and return empty
 * sequences for a type that has no rules.
 */
using System.Reflection;
using elneLia.ViewModels.Validation;
using elneLia.ViewModels.Validation.Extension;
using elneLia.ViewModels.Validation.Internals;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace elneLia.ViewModels.Validation
{
	public sealed class StaticValidationRulesContainer : IValidationRulesContainer
	{
		#region Helper Classes

		private sealed class TypeRulesContainer : Dictionary<string, List<ValidationRule>>
		{
		}

		private readonly ValidatablePropertyRegistry _registry = new ValidatablePropertyRegistry();
		private readonly Dictionary<Type, ValidationRulesList> _rulesPerType = new Dictionary<Type, ValidationRulesList>();

		#endregion Helper Classes

		public ValidationRuleSetBuilder<TModel> ForModel<TModel>()
		{
			return
			  new ValidationRuleSetBuilder<TModel>(this);
		}

		void IValidationRulesContainer.AddRule<TModel>(object errorCode, Action<Internals.ValidationRuleBuilder<TModel>> build)
		{
			// Null is rejected here; the shown builders substitute a GUID string before they call
			// this method.
			if (errorCode == null)
			{
				throw new ArgumentNullException(nameof(errorCode));
			}

			if (build == null)
			{
				throw new ArgumentNullException(nameof(build));
			}

			ValidationRuleBuilder<TModel> ruleBuilder = new ValidationRuleBuilder<TModel>(errorCode);
			// The callback runs synchronously, so the rule is complete and stored before this
			// method returns.
			build(ruleBuilder);
			AddRule(ruleBuilder.Rule);
		}

		private void AddAttributeRules(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException(nameof(type));
			}

			ValidationRulesList rulesList = null;
			foreach (var x in type.GetProperties()
								  .Select(prop => new
												  {
													  Prop = prop,
													  Attributes = (ValidationAttribute[])prop.GetCustomAttributes(typeof(ValidationAttribute), true)
												  })
								  .Where(x => x.Attributes.Length > 0))
			{
				RegisterTargetProperty(type, x.Prop.Name);
				RegisterSourceProperty(type, x.Prop.Name);

				if (rulesList == null)
				{
					rulesList = GetOrCreateRulesForType(type);
				}

				foreach (ValidationAttribute attribute in x.Attributes)
				{
					ValidationAttributeRule rule = new ValidationAttributeRule($"{x.Prop.Name}-{attribute.TypeId}", type, x.Prop, attribute);
					rulesList.AddRule(rule);
				}
			}
		}

		internal void AddRule(ValidationRule rule)
		{
			// The first rule for a type creates that type's list; the list then sets the rule's
			// Index to its position.
			RegisterTargetProperty(rule.Type, rule.TargetPropertyName);
			GetOrCreateRulesForType(rule.Type).AddRule(rule);
			// Each source name is registered. For rules from the property builder's AddRule this
			// includes the target name itself.
			foreach (string sourcePropertyName in rule.SourcePropertyNames)
			{
				RegisterSourceProperty(rule.Type, sourcePropertyName);
			}
		}

		private ValidationRulesList GetOrCreateRulesForType(Type type)
		{
			// Creates the list for a type on first use; later rules for the same type are appended
			// to it.
			if (!_rulesPerType.TryGetValue(type, out ValidationRulesList rules))
			{
				rules = new ValidationRulesList();
				_rulesPerType.Add(type, rules);
			}

			return rules;
		}

		internal void RegisterTargetProperty(Type type, string propertyName)
		{
			_registry.RegisterTargetProperty(type, propertyName);
		}

		internal void RegisterSourceProperty(Type type, String propertyName)
		{
			_registry.RegisterSourceProperty(type, propertyName);
		}

		internal IEnumerable<ValidationRule> GetPropertyRules(Type type, String propertyName)
		{
			// A type with no rules gives an empty sequence instead of throwing.
			return _rulesPerType.TryGetValue(type, out ValidationRulesList rules) ? rules.GetPropertyRules(propertyName) : Enumerable.Empty<ValidationRule>();
		}

		internal IEnumerable<String> GetRegisteredTargetPropertyNames(Type type)
		{
			return _registry.GetRegisteredTargetPropertyNames(type);
		}

		internal Boolean IsRegisteredTargetProperty(Type type, String propertyName)
		{
			return _registry.IsRegisteredTargetProperty(type, propertyName);
		}

		internal Boolean IsRegisteredSourceProperty(Type type, String propertyName)
		{
			return _registry.IsRegisteredSourceProperty(type, propertyName);
		}

		internal IEnumerable<String> GetTargetPropertiesOfSourceProperty(Type type, String sourcePropertyName)
		{
			// The type's list leaves out rules whose target equals the given source.
			return _rulesPerType.TryGetValue(type, out ValidationRulesList rules) ? rules.GetTargetPropertiesOfSourceProperty(sourcePropertyName) : Enumerable.Empty<String>();
		}
	}
}
