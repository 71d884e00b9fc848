/*
 * Represents an order in a veterinary order edit response, linking a customer, a list of animals,
 * an optional taking time, an internal note, the doctor's name and an account type. Validate walks
 * this object graph: it delegates to the customer's Validate and then to each animal's, raising
 * the first ValidationException found. The order's own scalar fields carry no rules.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Order
    /// </summary>
    public class VeterinaryOrderEditResponseOrder
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseOrder class.
        /// </summary>
        public VeterinaryOrderEditResponseOrder() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseOrder class.
        /// </summary>
        public VeterinaryOrderEditResponseOrder(int id = default(int), VeterinaryOrderEditResponseCustomer customer = default(VeterinaryOrderEditResponseCustomer), IList<VeterinaryOrderEditResponseAnimal> animals = default(IList<VeterinaryOrderEditResponseAnimal>), System.DateTime? taking = default(System.DateTime?), string internalNote = default(string), string doctorFullname = default(string), VeterinaryAccountType typeOfAccount = VeterinaryAccountType.Sender)
        {
            // Arguments are stored without checks, and TypeOfAccount defaults to Sender only
            // through this constructor.
            Id = id;
            Customer = customer;
            Animals = animals;
            Taking = taking;
            InternalNote = internalNote;
            DoctorFullname = doctorFullname;
            TypeOfAccount = typeOfAccount;
        }

        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "Customer")]
        public VeterinaryOrderEditResponseCustomer Customer { get; set; }

        [JsonProperty(PropertyName = "Animals")]
        public IList<VeterinaryOrderEditResponseAnimal> Animals { get; set; }

        /// <summary>
        /// Taking is a nullable DateTime, so a missing or null JSON value stays null instead of
        /// becoming DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "Taking")]
        public System.DateTime? Taking { get; set; }

        [JsonProperty(PropertyName = "InternalNote")]
        public string InternalNote { get; set; }

        [JsonProperty(PropertyName = "DoctorFullname")]
        public string DoctorFullname { get; set; }

        [JsonProperty(PropertyName = "TypeOfAccount")]
        public VeterinaryAccountType TypeOfAccount { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null Customer is allowed and skipped. When present, its null-name and length rules
            // apply through this call.
            if (Customer != null)
            {
                Customer.Validate();
            }
            if (Animals != null)
            {
                // Animals are checked in list order and null entries are skipped, so a list of
                // [null, a] validates only a. The first failing animal stops the loop.
                foreach (var element in Animals)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
