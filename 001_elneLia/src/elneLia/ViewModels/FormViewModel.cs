/*
 * Adds form submission and per-property validation on top of the base view model. SubmitForm lets
 * the caller fill options through a builder. It then fixes the busy-handling settings, ties
 * IsSubmittingForm to the Validated and BusyStateLeft hooks, and routes the caller's submit
 * delegate through FormSubmitOperationManager before passing everything to PerformOperation.
 * Properties registered with AddFormProperty are kept in a list. When an input loses focus, that
 * property and its dependent targets are validated. Error changes reported by the base are copied
 * back onto the matching registered property.
 */
using elneLia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace elneLia.ViewModels
{
    /// <summary>
    /// Provides a view model that supports the view to perform validation while entering data.
    /// </summary>
    public class FormViewModel : BaseViewModel
    {
        #region Fields

        private bool _isSubmittingForm;
        private readonly List<FormProperty> _formProperties = new List<FormProperty>();

        #endregion

        #region Constructors

        public FormViewModel()
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Besides the base cancellation, this calls Cancel on the same manager that SubmitForm
        /// runs the submit delegate through.
        /// </summary>
        public override void CancelOperations()
        {
            base.CancelOperations();

            // Cancel the form submit operation.
            FormSubmitOperationManager.Cancel();
        }

        /// <summary>
        /// Gets or sets a callback which is called when validation has failed while submitting the form. 
        /// Use this callback to give the user feedback about what properties are causing trouble.
        /// </summary>
        public Func<Task> ValidationFailedOnFormSubmit { get; set; }

        /// <summary>
        /// Invokes ValidationFailedOnFormSubmit.
        /// </summary>
        /// <returns></returns>
        protected async Task OnValidationFailedOnFormSubmit()
        {
            // With no callback assigned, a validation failure gives no feedback and the task
            // completes at once.
            if (ValidationFailedOnFormSubmit != null)
            {
                await ValidationFailedOnFormSubmit();
            }
        }

        /// <summary>
        /// Gets or sets a callback which will be invoked after the form was submitted successfully.
        /// </summary>
        public Func<Task> FormSubmitted { get; set; }

        /// <summary>
        /// Invokes FormSubmitted.
        /// </summary>
        /// <returns></returns>
        protected virtual async Task OnFormSubmitted()
        {
            if (FormSubmitted != null)
            {
                await FormSubmitted();
            }
        }

        public void AttachToFormServices()
        {
        }

        public void DetachFromFormServices()
        {
        }

        /// <summary>
        /// When false, ValidateFormProperty and the focus-change handler return without validating
        /// anything; it starts as true.
        /// </summary>
        public bool IsFormPropertyValidationEnabled { get; set; } = true;

        /// <summary>
        /// SubmitForm's Validated hook sets this to true and its BusyStateLeft hook sets it back to
        /// false, each raising a change notification through SetProperty.
        /// </summary>
        public bool IsSubmittingForm
        {
            get => _isSubmittingForm;
            set => SetProperty(ref _isSubmittingForm, value);
        }

        protected CancelableConcurrentOperationManager FormSubmitOperationManager { get; } = new CancelableConcurrentOperationManager();

        /// <summary>
        /// The builder callback runs first, so the caller's Validate, BusyMessage, Operation and
        /// OnException are in place. The assignments that follow then fix the busy flags and hooks
        /// regardless of what the caller did.
        /// </summary>
        protected async Task SubmitForm(Action<SubmitFormOptionsBuilder> buildOptions)
        {
            SubmitFormOptionsBuilder builder = new SubmitFormOptionsBuilder();
            buildOptions(builder);

            SubmitFormOptions options = builder.Options;
            // Throws before any state changes if the builder's Operation was never called.
            if (options.SubmitOperation == null)
            {
                throw new ArgumentException("The form submit operation was not specified.");
            }

            options.QuitIfBusy = true;
            options.UseBusyState = true;
            options.IsBusyIndicatorDelayed = true;
            // Without a caller validation, a function that always yields true is used, so the
            // submit goes straight on to the Validated step.
            if (options.Validate == null)
            {
                options.Validate = () => Task.FromResult(true);
            }
            options.Validated = () => IsSubmittingForm = true;
            options.BusyStateLeft = () => IsSubmittingForm = false;
            options.OnSucceededAsync = OnFormSubmitted;
            // Wraps the caller's delegate so it runs inside FormSubmitOperationManager.Perform and
            // receives that manager's ICancelableOperation.
            options.Operation = () => FormSubmitOperationManager.Perform(op => options.SubmitOperation(op));
            await PerformOperation(options);
        }

        /// <summary>
        /// Matches the Func&lt;Task&lt;bool&gt;&gt; shape that the builder's Validate takes. It
        /// runs the base Validate(), and on failure awaits the ValidationFailedOnFormSubmit
        /// callback before returning false.
        /// </summary>
        protected async Task<bool> DefaultValidation()
        {
            if (!Validate())
            {
                await OnValidationFailedOnFormSubmit();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first registered property with that name, or null when none matches.
        /// </summary>
        private FormProperty FindFormProperty(string propertyName) => _formProperties.FirstOrDefault(x => x.Name == propertyName);

        /// <summary>
        /// A property already in the list (by its equality) is skipped, so SetForm is not called a
        /// second time for it.
        /// </summary>
        protected void AddFormProperty(FormProperty property)
        {
            if (!_formProperties.Contains(property))
            {
                property.SetForm(this);
                _formProperties.Add(property);
            }
        }

        /// <summary>
        /// The property itself is always validated. Its dependent target properties are revalidated
        /// only when the trigger is not IntermediateChange, so an intermediate change checks just
        /// the edited property.
        /// </summary>
        internal void ValidateFormProperty(string propertyName, Validation.ValidationScenario scenario)
        {
            if (!IsFormPropertyValidationEnabled)
            {
                return;
            }

            Validator.ValidateProperty(propertyName, scenario);
            if (scenario.Trigger != Validation.ValidationTriggerType.IntermediateChange)
            {
                // ToArray snapshots the target names before the loop validates each of them.
                string[] targetPropertyNames = GetTargetPropertiesOfSourceProperty(propertyName).ToArray();
                foreach (string targetPropertyName in targetPropertyNames)
                {
                    Validator.ValidateProperty(targetPropertyName, scenario);
                }
            }
        }

        /// <summary>
        /// Occurs when the focus of a data input component changed.
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnFormPropertyInputFocusChanged(InputFocusChangedEventArgs e)
        {
            // Only a focus loss that carries a non-empty property name leads to validation, and it
            // always uses the FullChange scenario.
            if (IsFormPropertyValidationEnabled)
            {
                if (!e.IsFocused && !string.IsNullOrEmpty(e.PropertyName))
                {
                    ValidateFormProperty(e.PropertyName, Validation.ValidationScenario.FullChange);
                }
            }
        }

        /// <summary>
        /// After the base handling, copies the new error state onto the matching FormProperty and
        /// lets it raise its own notification. Names never passed to AddFormProperty are ignored.
        /// </summary>
        protected override void OnPropertyErrorsChanged(Validation.PropertyErrorsChangedEventArgs e)
        {
            base.OnPropertyErrorsChanged(e);

            FormProperty property = FindFormProperty(e.PropertyName);
            if (property != null)
            {
                property.HasErrors = e.HasErrors;
                property.OnErrorsChanged();
            }
        }

        #endregion
    }
}
