/*
 * Defines validation rules and a fluent builder that configures them. ValidationRule stores an
 * error code, the exact model type, the target and source property names, and an untyped
 * ObjectValidation delegate. Validate checks the model's runtime type before calling that
 * delegate. ValidationRule<TModel> takes a typed delegate and regenerates ObjectValidation as a
 * casting wrapper around it. The builder creates one rule and sets its fields through chained
 * calls, combining several checks so the first non-null error code wins. ValidationAttributeRule
 * ties a rule to a property and a DataAnnotations attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace elneLia.ViewModels.Validation.Internals
{
    /// <summary>
    /// Closes the self-referencing generic so the builder can be used directly with chained calls
    /// that return its own type.
    /// </summary>
    internal sealed class ValidationRuleBuilder<TModel> : ValidationRuleBuilder<ValidationRuleBuilder<TModel>, TModel>
    {
        internal ValidationRuleBuilder(object errorCode)
            : base(errorCode)
        {
        }
    }

    internal abstract class ValidationRuleBuilder<TSelf, TModel>
        where TSelf : ValidationRuleBuilder<TSelf, TModel>
    {
        public ValidationRuleBuilder(object errorCode)
        {
            Rule = new ValidationRule<TModel>(errorCode);
        }

        internal ValidationRule<TModel> Rule { get; }

        /// <summary>
        /// Checks run in the given order and stop at the first non-null result. An empty array
        /// always yields null. Each call replaces any validation set earlier.
        /// </summary>
        internal TSelf Validate(params Func<IRulesValidationContext, TModel, object>[] validations)
        {
            if (validations == null)
                throw new ArgumentNullException(nameof(validations));

            Rule.Validation = (context, model) =>
            {
                foreach (var validation in validations)
                {
                    var errorCode = validation(context, model);
                    if (errorCode != null)
                        return errorCode;
                }

                return null;
            };

            return This();
        }

        public TSelf Validate(params Func<TModel, object>[] validations)
        {
            if (validations == null)
                throw new ArgumentNullException(nameof(validations));

            // Adapts model-only checks to the context form by ignoring the context argument.
            var wrappedValidations = validations.Select(validation => new Func<IRulesValidationContext, TModel, object>((c, m) => validation(m))).ToArray();
            return Validate(wrappedValidations);
        }

        public TSelf SourceProperties(params string[] propertyNames)
        {
            Rule.SourcePropertyNames = propertyNames;
            return This();
        }

        public TSelf Property(string propertyName)
        {
            Rule.TargetPropertyName = propertyName;
            return This();
        }

        public TSelf PropertyDisplayName(string propertyDisplayName)
        {
            Rule.TargetPropertyDisplayName = propertyDisplayName;
            return This();
        }

        protected TSelf This()
        {
            return (TSelf)this;
        }
    }

    internal class ValidationAttributeRule : ValidationRule
    {
        internal ValidationAttributeRule(object errorCode, Type type, PropertyInfo propertyInfo, ValidationAttribute attribute)
            : base(errorCode, type)
        {
            // The target property name is taken from the reflected property.
            PropertyInfo = propertyInfo ?? throw new ArgumentNullException(nameof(propertyInfo));
            Attribute = attribute ?? throw new ArgumentNullException(nameof(attribute));
            Kind = ValidationRuleKind.Attribute;
            TargetPropertyName = PropertyInfo.Name;
        }

        public PropertyInfo PropertyInfo { get; }

        public ValidationAttribute Attribute { get; }
    }

    internal sealed class ValidationRule<TModel> : ValidationRule
    {
        /// <summary>
        /// The default returns null, meaning no error.
        /// </summary>
        Func<IRulesValidationContext, TModel, object> _validation = (_, _) => null;

        public ValidationRule(object errorCode)
            : base(errorCode, typeof(TModel))
        {
        }

        internal Func<IRulesValidationContext, TModel, object> Validation
        {
            get => _validation;
            set
            {
                // Each assignment regenerates ObjectValidation as well, so the untyped path always
                // calls the current delegate after casting the object to TModel.
                _validation = value ?? throw new ArgumentNullException(nameof(value));
                ObjectValidation = (context, obj) => _validation(context, (TModel)obj);
            }
        }
    }

    internal class ValidationRule
    {
        public string Group { get; set; } = "";

        internal Func<IRulesValidationContext, object, object> ObjectValidation { get; set; } = (_, _) => null;

        public string TargetPropertyName { get; set; } = "";

        public string[] SourcePropertyNames { get; set; } = Array.Empty<string>();

        internal ValidationRule(object errorCode, Type type)
        {
            ErrorCode = errorCode ?? throw new ArgumentNullException(nameof(errorCode));
            Type = type ?? throw new ArgumentNullException(nameof(type));
        }

        public ValidationRuleKind Kind { get; protected set; }

        public Type Type { get; }

        public object ErrorCode { get; }

        internal int Index { get; set; }

        internal object Validate(IRulesValidationContext context, object modelObj)
        {
            if (modelObj == null)
                throw new ArgumentNullException(nameof(modelObj));
            // Requires the exact type, so an instance of a derived class is rejected as well.
            if (modelObj.GetType() != Type)
                throw new InvalidOperationException($"Validation: Incorrect model type '{modelObj.GetType()}'. " +
                                                    $"Expected was a model of type '{Type}'.");

            return ObjectValidation(context, modelObj);
        }

        public string TargetPropertyDisplayName { get; set; }

        /// <summary>
        /// Conditional("DEBUG") removes every call to this method in builds without that symbol. It
        /// checks that a target name is set, that there is at least one source name, and that every
        /// named property exists on Type.
        /// </summary>
        [Conditional("DEBUG")]
        internal void CheckConfiguration()
        {
            if (String.IsNullOrWhiteSpace(TargetPropertyName))
                throw new InvalidOperationException("The target property name is not assigned.");
            // A null array and an empty array both fail.
            if ((SourcePropertyNames?.Length ?? 0) <= 0)
                throw new InvalidOperationException("The source property names are not assigned.");

            ObservableObject.ThrowIfPropertyNotFound(Type, TargetPropertyName);
            foreach (var propertyName in SourcePropertyNames)
                ObservableObject.ThrowIfPropertyNotFound(Type, propertyName);
        }

        /// <summary>
        /// Shows the error code, for example when a rule is inspected in a debugger or printed.
        /// </summary>
        public override string ToString() => ErrorCode.ToString();
    }
}
