namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;

    /// <summary>
    /// Interface describing the API methods for FenlaNexAPIv3 without any race
    /// conditions that might be caused from uncertain response order on the client side.
    /// </summary>
    public interface IFenlaNexAPIv3 : System.IDisposable
    {
        /// <summary>
        /// Gets or sets the base URI of the service.
        /// </summary>
        System.Uri BaseUri { get; set; }

        /// <summary>
        /// Gets or sets json serialization settings.
        /// </summary>
        JsonSerializerSettings SerializationSettings { get; }

        /// <summary>
        /// Gets or sets json deserialization settings.
        /// </summary>
        JsonSerializerSettings DeserializationSettings { get; }

        /// <summary>
        /// Gets Service client credentials.
        /// </summary>
        ServiceClientCredentials Credentials { get; }

        /// <summary>
        /// Gets the IRequest.
        /// </summary>
        IRequest Request { get; }

        /// <summary>
        /// Gets the IDoctor.
        /// </summary>
        IDoctor Doctor { get; }

        /// <summary>
        /// Gets the IOrder.
        /// </summary>
        IOrder Order { get; }

        /// <summary>
        /// Gets the IAuthentication.
        /// </summary>
        IAuthentication Authentication { get; }

        /// <summary>
        /// Gets the IResult.
        /// </summary>
        IResult Result { get; }

        /// <summary>
        /// Gets the IDocument.
        /// </summary>
        IDocument Document { get; }

        /// <summary>
        /// Gets the ISender.
        /// </summary>
        ISender Sender { get; }

        /// <summary>
        /// Gets the IFaq.
        /// </summary>
        IFaq Faq { get; }

        /// <summary>
        /// Gets the IFeedback.
        /// </summary>
        IFeedback Feedback { get; }

        /// <summary>
        /// Gets the IDevice.
        /// </summary>
        IDevice Device { get; }

        /// <summary>
        /// Gets the IHeartbeat.
        /// </summary>
        IHeartbeat Heartbeat { get; }

        /// <summary>
        /// Gets the IMandant.
        /// </summary>
        IMandant Mandant { get; }

        /// <summary>
        /// Gets the ILaboratory.
        /// </summary>
        ILaboratory Laboratory { get; }

        /// <summary>
        /// Gets the ICustomer.
        /// </summary>
        ICustomer Customer { get; }

        /// <summary>
        /// Gets the IMobileApp.
        /// </summary>
        IMobileApp MobileApp { get; }

        /// <summary>
        /// Gets the INews.
        /// </summary>
        INews News { get; }

        /// <summary>
        /// Gets the IPatient.
        /// </summary>
        IPatient Patient { get; }

        /// <summary>
        /// Gets the IPatientUser.
        /// </summary>
        IPatientUser PatientUser { get; }

        /// <summary>
        /// Gets the IScreening.
        /// </summary>
        IScreening Screening { get; }

        /// <summary>
        /// Gets the IAnimal.
        /// </summary>
        IAnimal Animal { get; }

        /// <summary>
        /// Gets the IVeterinaryOrder.
        /// </summary>
        IVeterinaryOrder VeterinaryOrder { get; }
    }
}
