/*
 * A view-model base that keeps validation errors for each property, keyed by error code, and
 * reports changes through INotifyDataErrorInfo, IDataErrorInfo and a PropertyChanged for
 * HasErrors. Validate, ValidateGroup and ValidateProperty each create one RulesValidationContext
 * for the pass. For each target property they filter the static rules (shared per runtime type)
 * and the instance rules, then apply them. ApplyRule and ValidateAttributes turn each rule result
 * into AddError or RemoveError calls, which update the ValidationErrorsContainer and record the
 * touched properties in the context. ProcessValidationResult then raises the events once the pass
 * ends. Disposal drops handlers, errors and instance rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using elneLia.ViewModels.Validation;
using elneLia.ViewModels.Validation.Internals;

using System.Linq;
using elneLia.Extensions;

namespace elneLia.ViewModels
{
    /// <summary>
    /// Most interface members are implemented explicitly, so callers reach them through the
    /// Validator property or an interface cast rather than through the class's public surface.
    /// </summary>
    public class ValidatableObservableObject : ObservableObject, IValidatableViewModel, IDataErrorInfo, INotifyDataErrorInfo, IValidationRulesContainer
    {
        /// <summary>
        /// Records target and source property names per runtime type for rules added through
        /// AddRule and for errors added by hand; it sits beside StaticValidationRules when deciding
        /// what to validate.
        /// </summary>
        readonly ValidatablePropertyRegistry _registry = new ValidatablePropertyRegistry();

        /// <summary>
        /// Holds one error list per property name; a key stays in the dictionary only while its
        /// list has at least one error, because RemoveError drops emptied lists.
        /// </summary>
        sealed class ValidationErrorsContainer
        {
            /// <summary>
            /// Ties a list to a non-blank property name; a null, empty or whitespace name throws
            /// ArgumentNullException, so an error can never be stored under a blank key.
            /// </summary>
            sealed class PropertyErrorList : List<ValidationError>
            {
                public PropertyErrorList(string propertyName)
                {
                    if (string.IsNullOrWhiteSpace(propertyName))
                        throw new ArgumentNullException(nameof(propertyName));

                    PropertyName = propertyName;
                }

                public string PropertyName { get; }
            }

            Dictionary<string, PropertyErrorList> _errors;

            /// <summary>
            /// Allocates the dictionary on first write; the read paths check _errors directly so
            /// that queries on an error-free object never allocate it.
            /// </summary>
            Dictionary<string, PropertyErrorList> Errors => _errors ?? (_errors = new Dictionary<string, PropertyErrorList>());

            /// <summary>
            /// A null or empty group means any stored error counts; otherwise only errors whose
            /// Group equals the given value count, e.g. errors in groups "A" and "B" make
            /// HasErrors("B") true and HasErrors("C") false.
            /// </summary>
            public bool HasErrors(string group)
            {
                if (_errors?.Count > 0)
                {
                    if (string.IsNullOrEmpty(group))
                        return true;

                    return _errors.Values.SelectMany(errors => errors.Where(x => group == null || x.Group == group)).Any();
                }

                return false;
            }

            /// <summary>
            /// Matches through Equals on each stored error's code, so the code's own equality
            /// decides: a boxed int 5 matches 5 but not the string "5".
            /// </summary>
            public bool HasPropertyErrorByCode(string propertyName, object errorCode)
            {
                if (_errors?.Count > 0)
                {
                    IEnumerable<ValidationError> errors = GetPropertyErrorsCore(propertyName);
                    if (errors == null) return false;

                    return errors.Any(x => x.ErrorCode.Equals(errorCode));
                }

                return false;
            }

            /// <summary>
            /// A present key is enough because lists that become empty are removed, so every
            /// remaining key has at least one error.
            /// </summary>
            public bool HasPropertyErrors(string propertyName)
            {
                if (_errors?.Count > 0)
                    return _errors.ContainsKey(propertyName);

                return false;
            }

            /// <summary>
            /// Setting the field to null lets the Errors property allocate a fresh dictionary on
            /// the next add.
            /// </summary>
            public void Clear()
            {
                _errors?.Clear();
                _errors = null;
            }

            /// <summary>
            /// Flattens every property's list in dictionary order; an empty array stands in when
            /// nothing was ever stored.
            /// </summary>
            public IEnumerable<ValidationError> GetErrors() => _errors?.Values.SelectMany(errors => errors) ?? Array.Empty<ValidationError>();

            public IReadOnlyList<ValidationError> GetPropertyErrors(string propertyName) => (IReadOnlyList<ValidationError>)GetPropertyErrorsCore(propertyName) ?? Array.Empty<ValidationError>();

            /// <summary>
            /// Returns null when the property has no list and createIfMissing is false; in that
            /// case nothing is allocated if the dictionary is empty or missing.
            /// </summary>
            PropertyErrorList GetPropertyErrorsCore(string propertyName, bool createIfMissing = false)
            {
                if (!(_errors?.Count > 0) && createIfMissing == false)
                    return null;
                
                if (!Errors.TryGetValue(propertyName, out PropertyErrorList errorList) && createIfMissing)
                {
                    errorList = new PropertyErrorList(propertyName);
                    Errors.Add(propertyName, errorList);
                }

                return errorList;
            }

            /// <summary>
            /// Because the first error for a code wins, a later error with the same code but a
            /// different message leaves the stored message unchanged.
            /// </summary>
            public void AddError(string propertyName, ValidationError error)
            {
                PropertyErrorList errors = GetPropertyErrorsCore(propertyName, true);

                // Property errors container will contain only unique errors
                // Each error will be checked by the ErrorCode
                if (errors.Any(e => e.ErrorCode.Equals(error.ErrorCode)))
                    return;

                // Add the new error to the property's error list
                errors.Add(error);
            }

            /// <summary>
            /// Removes only the first error with the matching code, then deletes the property's key
            /// once its list is empty, which keeps HasPropertyErrors accurate.
            /// </summary>
            public void RemoveError(string propertyName, object errorCode)
            {
                if (!(_errors?.Count > 0))
                    return;

                IReadOnlyList<ValidationError> errors = GetPropertyErrorsCore(propertyName);
                if (!(errors?.Count > 0)) return;

                ValidationError error = errors.FirstOrDefault(e => e.ErrorCode.Equals(errorCode));
                if (error == null) return;

                // The cast holds because GetPropertyErrorsCore only ever hands out
                // PropertyErrorList instances.
                PropertyErrorList errorList = (PropertyErrorList)errors;
                if (errorList.Remove(error))
                {
                    if (errorList.Count == 0)
                        Errors.Remove(propertyName);
                }
            }
        }

        /// <summary>
        /// Carries the state of one validation pass: the scenario, an optional group filter, the
        /// property and rule being processed, and the set of properties whose errors were touched.
        /// </summary>
        private sealed class RulesValidationContext : IRulesValidationContext
        {
            private Dictionary<string, AffectedPropertyInfo> _affectedProperties;

            /// <summary>
            /// Full-change is the default, so every pass evaluates all applicable rules unless a
            /// caller sets an intermediate scenario.
            /// </summary>
            public ValidationScenario Scenario { get; set; }
                = ValidationScenario.FullChange;

            /// <summary>
            /// Gets the target property name, i.e. the name of the property the validator is currently processing.
            /// </summary>
            public string TargetPropertyName { get; private set; } = "";

            /// <summary>
            /// Gets the target property's display name, i.e. the display name of the property the validator is currently processing.
            /// </summary>
            public string TargetPropertyDisplayName { get; private set; } = "";

            /// <summary>
            /// Lets the manual AddError and RemoveError paths set the target without calling
            /// StartProperty; a null or empty name leaves the target as "".
            /// </summary>
            public RulesValidationContext(string propertyName)
            {
                if (!string.IsNullOrEmpty(propertyName))
                    TargetPropertyName = propertyName;
            }

            public string Group { get; private set; }

            /// <summary>
            /// A null group turns off group filtering in the rule filter; returning this lets the
            /// call be chained.
            /// </summary>
            public RulesValidationContext StartGroup(string errorGroup)
            {
                Group = errorGroup;

                return this;
            }

            public override string ToString()
            {
                return $"Target: {TargetPropertyName}";
            }

            /// <summary>
            /// Clearing the display name stops the previous property's display name from leaking
            /// into rules of this one before StartRule sets it.
            /// </summary>
            public void StartProperty(string propertyName)
            {
                if(string.IsNullOrEmpty(propertyName))
                    throw new ArgumentException("The target property must be specified.", nameof(propertyName));

                TargetPropertyName = propertyName;
                TargetPropertyDisplayName = "";
            }
            
            /// <summary>
            /// Guards that every rule applied in this pass belongs to the property set by
            /// StartProperty or the constructor, and exposes that rule's display name to the rule
            /// while it runs.
            /// </summary>
            public void StartRule(ValidationRule rule)
            {
                if (TargetPropertyName != rule.TargetPropertyName)
                    throw new InvalidOperationException("The rule's property name does not match the context's target property name.");
                
                TargetPropertyDisplayName = rule.TargetPropertyDisplayName ?? "";

                CheckTargetPropertyIsAssigned();
            }

            #region Affected Properties

            /// <summary>
            /// HasErrors only records whether an error was registered for the property during this
            /// pass, not whether errors remain. For example, a group "Y" pass that removes a "Y"
            /// error while an "X" error stays reports HasErrors as false.
            /// </summary>
            internal sealed class AffectedPropertyInfo
            {
                public AffectedPropertyInfo(string propertyName)
                {
                    PropertyName = propertyName;
                }

                public string PropertyName { get; }

                public bool HasErrors { get; set; }
            }

            /// <summary>
            /// Gets the properties whose error state has changed during the current validation.
            /// </summary>
            public IEnumerable<AffectedPropertyInfo> AffectedProperties
            {
                get
                {
                    IEnumerable<AffectedPropertyInfo> properties = _affectedProperties?.Values;

                    return properties ?? Enumerable.Empty<AffectedPropertyInfo>();
                }
            }

            /// <summary>
            /// Gets a value indicating whether any properties' error states have been changed during the current validation.
            /// </summary>
            public bool HasAffectedProperties => _affectedProperties?.Count > 0;
            
            /// <summary>
            /// Registers an error for the current target property.
            /// </summary>
            public void RegisterPropertyError()
            {
                // The flag is only ever set to true, so one failing rule marks the property for
                // the rest of the pass.
                GetOrCreateAffectedProperties(TargetPropertyName).HasErrors = true;
            }

            /// <summary>
            /// Registers a state change for the current target property.
            /// </summary>
            public void RegisterPropertyChange()
            {
                GetOrCreateAffectedProperties(TargetPropertyName);
            }

            /// <summary>
            /// Creates the dictionary and the entry on demand, so each property name has at most
            /// one entry per pass.
            /// </summary>
            AffectedPropertyInfo GetOrCreateAffectedProperties(string propertyName)
            {
                if (_affectedProperties == null)
                    _affectedProperties = new Dictionary<string, AffectedPropertyInfo>();

                if (!_affectedProperties.TryGetValue(propertyName, out AffectedPropertyInfo info))
                {
                    info = new AffectedPropertyInfo(propertyName);
                    _affectedProperties.Add(propertyName, info);
                }

                return info;
            }

            #endregion


            #region Validation  

            /// <summary>
            /// Called from StartRule so that no rule runs without a target; the context constructor
            /// alone can leave the name empty.
            /// </summary>
            public void CheckTargetPropertyIsAssigned()
            {
                if(string.IsNullOrEmpty(TargetPropertyName))
                    throw new InvalidOperationException("TargetPropertyName is not assigned.");
            }

            #endregion
        }

        private ValidationErrorsContainer _errorsContainer;

        /// <summary>
        /// Reads such as IDataErrorInfo.Error go through this property and so allocate an empty
        /// container on first use.
        /// </summary>
        private ValidationErrorsContainer ErrorsContainer => _errorsContainer ?? (_errorsContainer = new ValidationErrorsContainer());

        private ValidationRulesList _instanceRules;

        /// <summary>
        /// Allocated lazily; GetTargetPropertiesOfSourceProperty and AddRule create it, and
        /// OnDisposed resets it to null.
        /// </summary>
        private ValidationRulesList InstanceRules => _instanceRules ?? (_instanceRules = new ValidationRulesList());

        /// <summary>
        /// False both when no list was created and when the list exists but holds no rules.
        /// </summary>
        internal bool HasInstanceRules => _instanceRules?.IsEmpty == false;

        public IValidatableViewModel Validator => this;

        /// <summary>
        /// Passing null asks whether any error exists in any group.
        /// </summary>
        bool INotifyDataErrorInfo.HasErrors => HasErrors(null);

        /// <summary>
        ///     Occurs when additional property errors (validation errors) occurred.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        
        /// <summary>
        /// With a property name, returns that property's messages; with null, returns object-level
        /// messages with one message per error code across all properties.
        /// </summary>
        IEnumerable INotifyDataErrorInfo.GetErrors(string propertyName)
        {
            if (HasErrors(null))
            {
                return propertyName != null ? ErrorsContainer.GetPropertyErrors(propertyName).Select(x => x.ErrorMessage) 
                    : ErrorsContainer.GetErrors().DistinctBy(x => x.ErrorCode).Select(x => x.ErrorMessage);
            }

            // The empty sequence is typed as ValidationError but has no elements, so binding sees
            // no errors.
            return Enumerable.Empty<ValidationError>();
        }

        bool IValidatableViewModel.HasGroupErrors(string group)
        {
            return HasErrors(group);
        }

        /// <summary>
        /// A disposed object always reports no errors, and so does one whose container was never
        /// created.
        /// </summary>
        private bool HasErrors(string group)
        {
            if (IsDisposed) return false;

            return _errorsContainer?.HasErrors(group) ?? false;
        }

        /// <summary>
        /// Checking HasErrors first short-circuits before ErrorsContainer, so no container is
        /// allocated when none exists.
        /// </summary>
        bool IValidatableViewModel.HasPropertyErrors(string propertyName)
        {
            return HasErrors(null) && ErrorsContainer.HasPropertyErrors(propertyName);
        }

        internal IReadOnlyList<ValidationError> GetPropertyErrors(string propertyName) => ErrorsContainer.GetPropertyErrors(propertyName);

        /// <summary>
        /// Returns the first message in dictionary enumeration order across all properties, or ""
        /// when there are no errors.
        /// </summary>
        string IDataErrorInfo.Error => ErrorsContainer.GetErrors().FirstOrDefault()?.ErrorMessage ?? "";

        /// <summary>
        /// Returns only the first message stored for the property, or "" when it has none.
        /// </summary>
        string IDataErrorInfo.this[string propertyName] => ErrorsContainer.GetPropertyErrors(propertyName).FirstOrDefault()?.ErrorMessage ?? "";
        
        public bool Validate()
        {
            return Validate(null);
        }

        public bool ValidateGroup(string group)
        {
            return Validate(group);
        }

        /// <summary>
        /// Runs one pass over every registered target property with the group filter set, then
        /// raises events and reports success for that group (or for all groups when group is null).
        /// </summary>
        bool Validate(string group)
        {
            // Names from the instance registry and the static rules are concatenated without
            // removing duplicates, so a property registered in both is validated twice. This adds
            // no duplicate errors because errors are unique per code.
            var registeredProperties = GetRegisteredTargetPropertyNames();
            if (registeredProperties == null)
                return true;

            RulesValidationContext context = CreateValidationContext();
            context.StartGroup(group);

            // Validate every property based on the available validation rules
            foreach (var propertyName in registeredProperties)
                Validate(context, propertyName);

            ProcessValidationResult(context);

            // The result reflects every stored error of the group, including errors from manual
            // AddError calls, not only errors produced in this pass.
            return !HasErrors(group);
        }

        internal IEnumerable<string> GetRegisteredTargetPropertyNames() =>
            _registry.GetRegisteredTargetPropertyNames(GetType()).Concat(
            StaticValidationRules.GetRegisteredTargetPropertyNames(GetType()));

        private static RulesValidationContext CreateValidationContext(string propertyName = null)
        {
            return new RulesValidationContext(propertyName);
        }

        /// <summary>
        /// Delegates with the full-change scenario, so every applicable rule of the property is
        /// evaluated.
        /// </summary>
        void IValidatableViewModel.ValidateProperty(string propertyName)
        {
            ((IValidatableViewModel)this).ValidateProperty(propertyName, ValidationScenario.FullChange);
        }

        /// <summary>
        /// An unregistered property returns without validating or raising events. No group is set,
        /// so rules of every group apply.
        /// </summary>
        void IValidatableViewModel.ValidateProperty(string propertyName, ValidationScenario scenario)
        {
            if (!IsRegisteredTargetProperty(propertyName))
                return;

            RulesValidationContext context = CreateValidationContext();
            context.Scenario = scenario;
            Validate(context, propertyName);

            ProcessValidationResult(context);
        }

        /// <summary>
        /// Unions the instance and static mappings from a source property to the target properties
        /// that depend on it, listing each target once.
        /// </summary>
        protected IEnumerable<string> GetTargetPropertiesOfSourceProperty(string sourcePropertyName)
        {
            return InstanceRules.GetTargetPropertiesOfSourceProperty(sourcePropertyName)
                .Concat(StaticValidationRules.GetTargetPropertiesOfSourceProperty(GetType(), sourcePropertyName))
                .Distinct();
        }

        /// <summary>
        /// Applies rules for one property in a fixed order: data-annotation attribute rules, then
        /// static rules of kind Custom, then instance rules.
        /// </summary>
        void Validate(RulesValidationContext context, string propertyName)
        {
            context.StartProperty(propertyName);

            List<object> errors = null;

            // Filters rules by the context group and, in an intermediate change, keeps only rules
            // whose code is already reported. For example, with rules "Required" and "MaxLength"
            // and only "Required" failing, just "Required" is re-evaluated, so such a pass can
            // clear errors but not surface new ones.
            Func<ValidationRule, bool> isApplicable = rule =>
            {
                // Check if the group matches
                if (context.Group != null && rule.Group != context.Group)
                    return false;

                // When the validation is processed as intermediate result, only re-evaluate rules that currently report an error
                if (context.Scenario.Trigger == ValidationTriggerType.IntermediateChange)
                {
                    // The codes are read once per property, before any of its rules run. Errors
                    // removed during the pass therefore do not exclude later rules that were still
                    // failing at the start.
                    if (errors == null)
                        errors = GetPropertyErrors(context.TargetPropertyName).Select(x => x.ErrorCode).ToList();

                    if (!errors.Contains(rule.ErrorCode))
                        return false;
                }

                return true;
            };

            // Get all static validation rules for the specified property
            IEnumerable<ValidationRule> rules = StaticValidationRules.GetPropertyRules(GetType(), propertyName).Where(isApplicable).ToList();

            // Validate the data annotation attributes of the property first
            ValidateAttributes(context,
                rules.OfType<ValidationAttributeRule>().Where(x => x.PropertyInfo.Name == propertyName));

            // Attribute rules were handled above, so only static rules marked Custom are applied
            // here. Instance rules are then filtered lazily by the same predicate.
            Validate(context, rules.Where(x => x.Kind == ValidationRuleKind.Custom));

            // Get all instance validation rules for the specified property
            if (HasInstanceRules)
            {
                Validate(context, InstanceRules.GetPropertyRules(propertyName).Where(isApplicable));
            }
        }

        /// <summary>
        /// Raises one errors-changed notification per touched property, then a single
        /// PropertyChanged for HasErrors; a pass that touched nothing raises nothing.
        /// </summary>
        void ProcessValidationResult(RulesValidationContext context)
        {
            if (context.HasAffectedProperties)
            {
                foreach (RulesValidationContext.AffectedPropertyInfo info in context.AffectedProperties)
                    OnPropertyErrorsChanged(new PropertyErrorsChangedEventArgs(info.PropertyName, info.HasErrors, context.Scenario));

                OnPropertyChanged(HasErrorsChangedEventArgs);
            }
        }

        /// <summary>
        /// Overrides must call the base implementation to keep ErrorsChanged, and so
        /// INotifyDataErrorInfo bindings, informed.
        /// </summary>
        protected virtual void OnPropertyErrorsChanged(PropertyErrorsChangedEventArgs e)
        {
            InvokeErrorsChangedEvent(e.PropertyName);
        }

        private void InvokeErrorsChangedEvent(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        void Validate(RulesValidationContext context, IEnumerable<ValidationRule> rules)
        {
            foreach (var rule in rules)
            {
                ApplyRule(context, rule);
            }
        }

        /// <summary>
        /// Cached once because the same arguments object is raised after every pass that touched a
        /// property.
        /// </summary>
        private static readonly PropertyChangedEventArgs HasErrorsChangedEventArgs = new PropertyChangedEventArgs(nameof(HasErrors));

        /// <summary>
        /// Interprets a rule result: null clears the rule's code, a ValidationError is stored as
        /// given, a string is wrapped into an error using the rule's group, code and index, and any
        /// other type throws. Exceptions thrown by the rule itself propagate out of the pass.
        /// </summary>
        void ApplyRule(RulesValidationContext context, ValidationRule rule)
        {
            context.StartRule(rule);

            object data = rule.Validate(context, this);
            if (data == null)
            {
                // A success result can only remove an error by code, so a rule without a code
                // cannot succeed without throwing.
                if (rule.ErrorCode == null)
                    throw new Exception($"The validation of property '{context.TargetPropertyName}' returned NULL, but no ErrorCode was specified. An ErrorCode is needed in order to remove validation errors.");

                RemoveError(context, rule.ErrorCode);
                return;
            }

            ValidationError error = data as ValidationError;
            if (error != null)
            {
                // The ValidationError's own ErrorCode, not the rule's, decides whether it
                // duplicates a stored error.
                AddError(context, error);
                return;
            }

            string str = data as string;
            if (str != null)
            {
                if (rule.ErrorCode == null)
                    throw new Exception($"The validation for property '{rule.TargetPropertyName}' returned a string, but no ErrorCode was specified.");

                AddError(context, CreateError(rule, str));
                return;
            }

            throw new Exception($"The validator cannot process results of type '{data.GetType()}'.");
        }

        /// <summary>
        /// Groups attribute rules by property. It reads each value once through reflection and
        /// reuses a single ValidationContext, overwriting its member and display names per
        /// property.
        /// </summary>
        void ValidateAttributes(RulesValidationContext context, IEnumerable<ValidationAttributeRule> rules)
        {
            ValidationContext validationContext = null;

            // Validate each property separately
            foreach (IGrouping<PropertyInfo, ValidationAttributeRule> group in rules.GroupBy(x => x.PropertyInfo))
            {
                PropertyInfo pInfo = group.Key;

                string pName = pInfo.Name;
                // The display name comes from an inherited DisplayAttribute when present,
                // otherwise it falls back to the property name.
                string displayName = pInfo.GetCustomAttribute<DisplayAttribute>(true)?.GetName() ?? pName;
                object pValue = pInfo.GetValue(this, null);

                // Validate each attribute separately
                foreach (var attributeRule in group.AsEnumerable())
                {
                    context.StartRule(attributeRule);

                    // Validate the attribute
                    string errorMessage = null;
                    try
                    {
                        // Created only when at least one attribute rule runs, and shared by all of
                        // them in this call.
                        if (validationContext == null)
                            validationContext = new ValidationContext(this, null, null);

                        // Set current property details
                        validationContext.MemberName = pName;
                        validationContext.DisplayName = displayName;

                        // Validate data annotation validation attribute
                        attributeRule.Attribute.Validate(pValue, validationContext);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from Validate counts as a failure. The attribute's
                        // ErrorMessage text is preferred, then the exception message, then a
                        // generic text naming the attribute type.
                        errorMessage = attributeRule.Attribute.ErrorMessage;
                        if (string.IsNullOrEmpty(errorMessage))
                        {
                            errorMessage = ex.Message;
                            if (string.IsNullOrEmpty(errorMessage))
                                errorMessage = $"Unknown attribute validation error using '{attributeRule.Attribute.GetType()}'.";
                        }
                    }

                    // Set errors
                    if (!string.IsNullOrEmpty(errorMessage))
                        AddError(context, CreateError(attributeRule, errorMessage));
                    else
                        RemoveError(context, attributeRule.ErrorCode);
                }
            }
        }

        /// <summary>
        /// Copies the rule's group, code and index onto the error, so group filtering and per-code
        /// removal work for string results and attribute failures.
        /// </summary>
        static ValidationError CreateError(ValidationRule rule, string errorMessage)
            => new ValidationError(rule.Group, rule.ErrorCode, errorMessage) {Rule = rule, Index = rule.Index};

        /// <summary>
        /// Registering the property as a target makes later Validate passes include it and lets
        /// ValidateProperty accept it. A blank property name ends in an exception from the error
        /// list.
        /// </summary>
        void IValidatableViewModel.AddError(PropertyValidationError error)
        {
            _registry.RegisterTargetProperty(GetType(), error.PropertyName);

            RulesValidationContext context = CreateValidationContext(error.PropertyName);

            AddError(context, error);
            ProcessValidationResult(context);
        }

        /// <summary>
        /// The property stays registered after removal, and nothing is raised unless the code was
        /// actually stored.
        /// </summary>
        void IValidatableViewModel.RemoveError(PropertyValidationError error)
        {
            RulesValidationContext context = CreateValidationContext(error.PropertyName);
            
            RemoveError(context, error.ErrorCode);

            ProcessValidationResult(context);
        }
        
        /// <summary>
        /// Marks the property as failing in the context before the duplicate check, so an
        /// already-stored error still reports the property with errors and triggers notifications.
        /// </summary>
        void AddError(RulesValidationContext context, ValidationError error)
        {
            context.RegisterPropertyError();

            // Property errors container will contain only unique errors
            // Each error will be checked by the ErrorCode
            if (ErrorsContainer.HasPropertyErrorByCode(context.TargetPropertyName, error.ErrorCode))
                return;

            // Add the error to the property error container
            ErrorsContainer.AddError(context.TargetPropertyName, error);

            context.RegisterPropertyChange();
        }

        /// <summary>
        /// Only a code that is actually stored marks the property as changed, so passes where a
        /// rule keeps succeeding stay silent.
        /// </summary>
        void RemoveError(RulesValidationContext context, object errorCode)
        {
            if (ErrorsContainer.HasPropertyErrorByCode(context.TargetPropertyName, errorCode))
            {
                ErrorsContainer.RemoveError(context.TargetPropertyName, errorCode);
                context.RegisterPropertyChange();
            }
        }

        /// <summary>
        /// A property counts as a target when either the per-instance registry or the shared static
        /// rules know it for this runtime type.
        /// </summary>
        internal bool IsRegisteredTargetProperty(string propertyName) => _registry.IsRegisteredTargetProperty(GetType(), propertyName) || StaticValidationRules.IsRegisteredTargetProperty(GetType(), propertyName);

        internal bool IsRegisteredSourceProperty(string propertyName) => _registry.IsRegisteredSourceProperty(GetType(), propertyName) || StaticValidationRules.IsRegisteredSourceProperty(GetType(), propertyName);

        /// <summary>
        /// After disposal HasErrors returns false and no handlers remain. Any later read through
        /// ErrorsContainer starts from an empty container, and later instance rules go into a new
        /// list.
        /// </summary>
        protected override void OnDisposed()
        {
            base.OnDisposed();

            ErrorsChanged = null;

            // Clearing before dropping the reference empties the dictionary even if other code
            // still holds the old container.
            _errorsContainer?.Clear();
            _errorsContainer = null;

            _instanceRules = null;
        }

        public bool IsFirstErrorValidationEnabled { get; set; } = true;

        /// <summary>
        /// Gets the defined static validation rules and is shared by all models deriving from <see cref="ValidatableObservableObject"/>.
        /// </summary>
        public static readonly StaticValidationRulesContainer StaticValidationRules = new StaticValidationRulesContainer();

        /// <summary>
        /// Adds a validation rule to the current instance.
        /// </summary>
        void IValidationRulesContainer.AddRule<TModel>(object errorCode, System.Action<ValidationRuleBuilder<TModel>> build)
        {
            if(errorCode == null)
                throw new ArgumentNullException(nameof(errorCode));

            if (build == null)
                throw new ArgumentNullException(nameof(build));

            // Create the rule
            var builder = new ValidationRuleBuilder<TModel>(errorCode);
            // The callback fills the builder, whose rule is then stored with the instance rules.
            // Its target and source properties are registered for this runtime type, so Validate
            // picks the target up and IsRegisteredSourceProperty answers for its sources.
            build(builder);

            // Extract the result
            var rule = builder.Rule;

            // Register the rule
            InstanceRules.AddRule(rule);

            // Register the target property
            _registry.RegisterTargetProperty(GetType(), rule.TargetPropertyName);

            // Register source properties
            foreach(var name in rule.SourcePropertyNames)
                _registry.RegisterSourceProperty(GetType(), name);
        }

        public ValidatableObservableObject()
        {
        }
    }
}
