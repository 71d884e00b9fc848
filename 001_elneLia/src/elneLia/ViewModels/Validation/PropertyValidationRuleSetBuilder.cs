/*
 * Base fluent builder for the rules of one target property. The self type TSelf lets chained calls
 * return the derived builder. Each rule method wraps a check in a delegate and passes it to the
 * rules container through AddRule, together with the target and display names current at that
 * call. The checks read the property by reflection and unwrap a FormProperty to its current value.
 */
using System;
using System.Reflection;
using elneLia.ViewModels.Validation;
using elneLia.ViewModels.Validation.Extension;
using elneLia.ViewModels.Validation.Internals;

namespace elneLia.ViewModels.Validation
{
    public class PropertyValidationRuleSetBuilder<TModel, TSelf> : ValidationRuleSetBuilder<TModel>, IExtendableValidationRuleSet where TSelf : PropertyValidationRuleSetBuilder<TModel, TSelf>
	{
		internal PropertyValidationRuleSetBuilder(IValidationRulesContainer rulesContainer, String targetPropertyName, String targetPropertyDisplayName = null)
			: base(rulesContainer)
		{
			TargetPropertyName = targetPropertyName ?? throw new ArgumentNullException(nameof(targetPropertyName));
			TargetPropertyDisplayName = targetPropertyDisplayName;
		}

		internal String TargetPropertyName { get; }
		internal String TargetPropertyDisplayName { get; set; }

		private static Object GetPropertyValue(TModel model, String propertyName)
		{
			if (model == null)
			{
				throw new ArgumentNullException(nameof(model));
			}

			// Throws a NullReferenceException if the model type has no public property of that
			// name, because GetProperty then returns null. A FormProperty is unwrapped so that the
			// rules see its raw value.
			Object value = model.GetType().GetProperty(propertyName).GetValue(model);
			FormProperty property = value as FormProperty;
			return property != null ? property.GetValueObject() : value;
		}

		public TSelf Required()
		{
			// Both Required overloads use this same fixed error code.
			AddRule("Required-3beadb01b632", (context, model) => ValidationUtils.ValidateRequired(GetPropertyValue(model, context.TargetPropertyName), context.TargetPropertyDisplayName, null));
			return This();
		}

		public TSelf Required(String errorMessage)
		{
			if (String.IsNullOrWhiteSpace(errorMessage))
			{
				throw new ArgumentException("The error message must be specified.", nameof(errorMessage));
			}

			AddRule("Required-3beadb01b632", (context, model) =>
			{
				Object value = GetPropertyValue(model, context.TargetPropertyName);
				if (value != null)
				{
					String stringValue = value as String;
					// Any non-null value that is not a string passes. A string passes only with
					// non-whitespace content, so null, "" and "  " all return the message.
					if (stringValue == null || !String.IsNullOrWhiteSpace(stringValue))
					{
						return null;
					}
				}

				return errorMessage;
			});
			return This();
		}

		void IExtendableValidationRuleSet.AddStringRule(Object errorCode, Func<String, String, Object> validate)
		{
			// The value is passed on as a string, so a value of any other type arrives as null.
			AddRule(errorCode, (context, model) => validate(GetPropertyValue(model, context.TargetPropertyName) as String, context.TargetPropertyDisplayName));
		}

		public TSelf Validate(Func<TModel, object> validation)
		{
			if (validation == null)
			{
				throw new ArgumentNullException(nameof(validation));
			}

			// The null code makes AddRule substitute a fresh GUID string, giving each custom rule
			// its own code.
			AddRule(null, (c, m) => validation(m));
			return This();
		}

		private TSelf AddRule(Object errorCode, Func<IRulesValidationContext, TModel, object> validation)
		{
			// The rule is registered with the names current at this call; a later Display does not
			// change rules already added.
			String propertyName = TargetPropertyName;
			String propertyDisplayName = TargetPropertyDisplayName;

			RulesContainer.AddRule<TModel>(errorCode ?? Guid.NewGuid().ToString(),
										   b =>
										   {
											   // The target property is its own and only source
											   // here, unlike rules added through
											   // WithSourceProperties.
											   b.Property(propertyName)
												.PropertyDisplayName(propertyDisplayName)
												.SourceProperties(propertyName)
												.Validate(validation);
										   });

			return This();
		}

		public PropertyWithSourcePropertiesValidationRuleSetBuilder<TModel, TSelf> WithSourceProperties(params String[] sourcePropertyNames)
		{
			// An empty or null list is rejected here, and again in the constructor of the builder
			// created below.
			if (sourcePropertyNames == null || sourcePropertyNames.Length <= 0)
			{
				throw new ArgumentException("The source property names must be specified.", nameof(sourcePropertyNames));
			}

			return new PropertyWithSourcePropertiesValidationRuleSetBuilder<TModel, TSelf>(RulesContainer, this, sourcePropertyNames);
		}

		protected TSelf This()
		{
			// The cast succeeds when the concrete builder is TSelf itself, as with
			// FormPropertyBuilder and StaticPropertyValidationRuleSetBuilder.
			return (TSelf)this;
		}
	}
}
