namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Top-level body of an order prepare call. Orders is the only required member, and each order
    /// in it is validated in turn.
    /// </summary>
    public class OrderPrepareRequest
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareRequest class.
        /// </summary>
        public OrderPrepareRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareRequest class.
        /// </summary>
        public OrderPrepareRequest(IList<OrderPrepareOrder> orders, string senderIdentifier = default(string), string doctorIdentifier = default(string), InitStep initStep = fenlaNex.Web.Api.V3.Models.InitStep.Patient, string creatorIdent = default(string), string creatorFriendlyName = default(string))
        {
            // The orders list is required but not checked here; a null only fails once Validate
            // runs.
            Orders = orders;
            SenderIdentifier = senderIdentifier;
            DoctorIdentifier = doctorIdentifier;
            // InitStep defaults to Patient when left out of the constructor. The property comment
            // says that with a later step and several orders, only the first order's sender and
            // doctor are used.
            InitStep = initStep;
            CreatorIdent = creatorIdent;
            CreatorFriendlyName = creatorFriendlyName;
        }

        /// <summary>
        /// Gets or sets an collection of orders, if more than one order
        /// and InitStep &gt; Patient is given, first sender and doctor
        /// will be used.
        /// </summary>
        [JsonProperty(PropertyName = "Orders")]
        public IList<OrderPrepareOrder> Orders { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the sender.
        /// </summary>
        [JsonProperty(PropertyName = "SenderIdentifier")]
        public string SenderIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the doctor.
        /// </summary>
        [JsonProperty(PropertyName = "DoctorIdentifier")]
        public string DoctorIdentifier { get; set; }

        /// <summary>
        /// Gets or sets defines wether additional steps are neccessary
        /// to finish an order. Use this
        /// additional step to prepare the performed tests in advance.
        /// Some connected systems will need to talk to LPP for sender,
        /// doctor and insurance selection.
        /// </summary>
        [JsonProperty(PropertyName = "InitStep")]
        public InitStep InitStep { get; set; }

        /// <summary>
        /// Gets or sets identifier of the user that created the lg
        /// request
        /// </summary>
        [JsonProperty(PropertyName = "CreatorIdent")]
        public string CreatorIdent { get; set; }

        /// <summary>
        /// Gets or sets name of the user that created the lg request.
        /// </summary>
        [JsonProperty(PropertyName = "CreatorFriendlyName")]
        public string CreatorFriendlyName { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // An empty list passes this check; only null is rejected.
            if (Orders == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Orders");
            }
            if (Orders != null)
            {
                // Orders are checked in list order, and the first failing order stops validation
                // with its exception.
                foreach (var element in Orders)
                {
                    // Null entries in the list are skipped silently instead of being reported as
                    // invalid.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
