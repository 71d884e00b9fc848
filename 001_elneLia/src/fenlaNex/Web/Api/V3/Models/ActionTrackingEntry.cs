namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// An entry that holds data about a called action and which received parameters.
    /// </summary>
    public partial class ActionTrackingEntry
    {
        /// <summary>
        /// Initializes a new instance of the ActionTrackingEntry class.
        /// </summary>
        public ActionTrackingEntry()
        {
            // The partial CustomInit has no body here, so the call does nothing unless another
            // part of the class supplies one.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ActionTrackingEntry class.
        /// </summary>
        /// <param name="id">The ID of the entity</param>
        /// <param name="method">The request method</param>
        /// <param name="isAjax">True if Async method was called</param>
        /// <param name="controller">The name of the called controller</param>
        /// <param name="action">The name of the called action</param>
        /// <param name="parameters">A list of all parameters and their values that were
        /// passed to the action when calling it</param>
        /// <param name="sessionIdentifier">The session identifier of the session on the
        /// server that processed the reqeust</param>
        /// <param name="area">The name of the called area (only for areas set)</param>
        /// <param name="actionExecuting">The date time when the action started
        /// processing the request</param>
        /// <param name="actionExecuted">The date time when the action finished
        /// processing the request and the result processing started</param>
        /// <param name="exceptionInAction">If an exception was thrown in the controller
        /// method, this property contains the message</param>
        /// <param name="resultExecuting">The date time when the result started
        /// processing the request</param>
        /// <param name="resultExecuted">The date time when the result finished
        /// processing the request</param>
        /// <param name="exceptionInResult">If an exception was thrown in the result,
        /// this property contains the message</param>
        /// <param name="timeInAction">The time the action needed to process the
        /// request</param>
        /// <param name="timeInResult">The time the result needed to process the
        /// request</param>
        /// <param name="timeTotal">The time that the whole request processing took on
        /// the server</param>
        public ActionTrackingEntry(int id, string method, bool isAjax, string controller, string action, string sessionIdentifier = default(string), string area = default(string), System.DateTime? actionExecuting = default(System.DateTime?), System.DateTime? actionExecuted = default(System.DateTime?), string exceptionInAction = default(string), System.DateTime? resultExecuting = default(System.DateTime?), System.DateTime? resultExecuted = default(System.DateTime?), string exceptionInResult = default(string), string timeInAction = default(string), string timeInResult = default(string), string timeTotal = default(string), IList<Parameter> parameters = default(IList<Parameter>))
        {
            // Assignment order does not matter, because each parameter sets only its own property.
            Id = id;
            SessionIdentifier = sessionIdentifier;
            Method = method;
            IsAjax = isAjax;
            Area = area;
            Controller = controller;
            Action = action;
            ActionExecuting = actionExecuting;
            ActionExecuted = actionExecuted;
            ExceptionInAction = exceptionInAction;
            ResultExecuting = resultExecuting;
            ResultExecuted = resultExecuted;
            ExceptionInResult = exceptionInResult;
            // The three timing properties have private setters. This constructor, and
            // deserialization through the JsonProperty attribute, are the only ways to set them.
            TimeInAction = timeInAction;
            TimeInResult = timeInResult;
            TimeTotal = timeTotal;
            Parameters = parameters;
            // CustomInit runs after all assignments, so any defaults it sets would override the
            // constructor arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the ID of the entity
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the session identifier of the session on the server that
        /// processed the reqeust
        /// </summary>
        [JsonProperty(PropertyName = "SessionIdentifier")]
        public string SessionIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the request method
        /// </summary>
        [JsonProperty(PropertyName = "Method")]
        public string Method { get; set; }

        /// <summary>
        /// Gets or sets true if Async method was called
        /// </summary>
        [JsonProperty(PropertyName = "IsAjax")]
        public bool IsAjax { get; set; }

        /// <summary>
        /// Gets or sets the name of the called area (only for areas set)
        /// </summary>
        [JsonProperty(PropertyName = "Area")]
        public string Area { get; set; }

        /// <summary>
        /// Gets or sets the name of the called controller
        /// </summary>
        [JsonProperty(PropertyName = "Controller")]
        public string Controller { get; set; }

        /// <summary>
        /// Gets or sets the name of the called action
        /// </summary>
        [JsonProperty(PropertyName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the date time when the action started processing the request
        /// </summary>
        [JsonProperty(PropertyName = "ActionExecuting")]
        public System.DateTime? ActionExecuting { get; set; }

        /// <summary>
        /// Gets or sets the date time when the action finished processing the request
        /// and the result processing started
        /// </summary>
        [JsonProperty(PropertyName = "ActionExecuted")]
        public System.DateTime? ActionExecuted { get; set; }

        /// <summary>
        /// Gets or sets if an exception was thrown in the controller method, this
        /// property contains the message
        /// </summary>
        [JsonProperty(PropertyName = "ExceptionInAction")]
        public string ExceptionInAction { get; set; }

        /// <summary>
        /// Gets or sets the date time when the result started processing the request
        /// </summary>
        [JsonProperty(PropertyName = "ResultExecuting")]
        public System.DateTime? ResultExecuting { get; set; }

        /// <summary>
        /// Gets or sets the date time when the result finished processing the request
        /// </summary>
        [JsonProperty(PropertyName = "ResultExecuted")]
        public System.DateTime? ResultExecuted { get; set; }

        /// <summary>
        /// Gets or sets if an exception was thrown in the result, this property contains
        /// the message
        /// </summary>
        [JsonProperty(PropertyName = "ExceptionInResult")]
        public string ExceptionInResult { get; set; }

        /// <summary>
        /// Gets the time the action needed to process the request
        /// </summary>
        [JsonProperty(PropertyName = "TimeInAction")]
        public string TimeInAction { get; private set; }

        /// <summary>
        /// Gets the time the result needed to process the request
        /// </summary>
        [JsonProperty(PropertyName = "TimeInResult")]
        public string TimeInResult { get; private set; }

        /// <summary>
        /// Gets the time that the whole request processing took on the server
        /// </summary>
        [JsonProperty(PropertyName = "TimeTotal")]
        public string TimeTotal { get; private set; }

        /// <summary>
        /// Gets or sets a list of all parameters and their values that were passed to
        /// the action when calling it
        /// </summary>
        [JsonProperty(PropertyName = "Parameters")]
        public IList<Parameter> Parameters { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Method, Controller and Action are required. Id, the booleans and the timestamps
            // are not checked, so 0 or null passes.
            if (Method == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Method");
            }
            if (Controller == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Controller");
            }
            if (Action == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Action");
            }
            // A null Parameters list is allowed and skips validation entirely.
            if (Parameters != null)
            {
                foreach (var element in Parameters)
                {
                    // Null entries inside the list are skipped rather than rejected. Only entries
                    // that are present are validated.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
