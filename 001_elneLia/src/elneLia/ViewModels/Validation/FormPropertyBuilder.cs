/*
 * Fluent builder bound to one form property. Besides the rule methods it inherits, it sets the
 * property's display name, default value, change callback and trimming flag directly on the
 * property object.
 */
using System;
using elneLia.ViewModels.Validation.Extension;

namespace elneLia.ViewModels.Validation
{
	public sealed class FormPropertyBuilder<TModel, T> : PropertyValidationRuleSetBuilder<TModel, FormPropertyBuilder<TModel, T>>
	{
		private readonly FormProperty<T> _property;

		internal FormPropertyBuilder(IValidationRulesContainer rulesContainer, FormProperty<T> property)
			: base(rulesContainer, property.Name, property.DisplayName)
		{
			_property = property;
		}

		public FormPropertyBuilder<TModel, T> Display(String propertyDisplayName)
		{
			if (String.IsNullOrWhiteSpace(propertyDisplayName))
			{
				throw new ArgumentException("The property display name must have content.", nameof(propertyDisplayName));
			}

			_property.DisplayName = propertyDisplayName;
			// Also updates the builder's copy of the display name, which rules added after this
			// call capture; rules added earlier keep the old name.
			TargetPropertyDisplayName = propertyDisplayName;
			return this;
		}

		public FormPropertyBuilder<TModel, T> Value(T defaultValue)
		{
			// Seeds the default value under the None scenario.
			_property.SetValueObject(defaultValue, ValidationScenario.None);

			return this;
		}

		public FormPropertyBuilder<TModel, T> OnChanged(Action<T, T> changed)
		{
			// A boxed null old or new value becomes default(T) instead of being cast, so for an
			// int property the callback receives 0.
			_property.ValueChanged += (s, e) => changed(
				e.OldValue == null ? default(T) : (T)e.OldValue,
				e.NewValue == null ? default(T) : (T)e.NewValue);
			return this;
		}

		public FormPropertyBuilder<TModel, T> TrimOnFocusLost(bool trimOnSetting)
		{
			_property.IsTrimmingOnFocusLostEnabled = trimOnSetting;
			return this;
		}
	}
}
