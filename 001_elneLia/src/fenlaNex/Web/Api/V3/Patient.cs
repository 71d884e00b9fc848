/*
 * Exposes the patient endpoints of FenlaNexAPIv3. Each method passes a route from Routes.Patient,
 * no body, the caller's headers and token, and its arguments as (name, value) tuples to
 * Client.SendAsync<T>. The nameof keys tie each sent name to the C# parameter name. The only state
 * is the client reference, which is fixed in the constructor.
 */
namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Patient operations.
    /// </summary>
    public partial class Patient : IServiceOperations<FenlaNexAPIv3>, IPatient
    {
        /// <summary>
        /// Initializes a new instance of the Patient class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Patient(FenlaNexAPIv3 client)
        {
            // Both methods dereference Client, so a null client is rejected up front rather than
            // when the first request is made.
            if (client == null)
            {
                // The parameter name is written as a literal here, so it has to be kept in step
                // with the constructor's parameter by hand.
                throw new System.ArgumentNullException("client");
            }
            // The private setter means that after this assignment the instance always talks
            // through the same client.
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PatientGetResponse>> GetWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // id is a non-nullable int, so a single patient is always requested by a concrete
            // number.
            return Client.SendAsync<PatientGetResponse>(Routes.Patient.Get, null, customHeaders, cancellationToken, (nameof(id), id));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PatientGetListResponse>> GetListWithHttpMessagesAsync(int? currentPage = default(int?), int? itemsPerPage = default(int?), SortDirection? patientSortDirection = default(SortDirection?), PatientSortColumn? patientSortColumn = default(PatientSortColumn?), string patientSearchQuery = default(string), string senderSearchQuery = default(string), System.DateTime? birthDateFrom = default(System.DateTime?), System.DateTime? birthDateUntil = default(System.DateTime?), System.DateTime? creationDateFrom = default(System.DateTime?), System.DateTime? creationDateUntil = default(System.DateTime?), IList<int> senderIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards eleven filter values in a fixed order. Every one is optional and defaults
            // to null, so a call with no arguments still sends all eleven names and leaves it to
            // SendAsync what happens to null values. Birth and creation dates each come as a From
            // and Until pair, and senderIds is passed as a single list value.
            return Client.SendAsync<PatientGetListResponse>(Routes.Patient.GetList, null, customHeaders, cancellationToken, (nameof(currentPage), currentPage), (nameof(itemsPerPage), itemsPerPage), (nameof(patientSortDirection), patientSortDirection), (nameof(patientSortColumn), patientSortColumn), (nameof(patientSearchQuery), patientSearchQuery), (nameof(senderSearchQuery), senderSearchQuery), (nameof(birthDateFrom), birthDateFrom), (nameof(birthDateUntil), birthDateUntil), (nameof(creationDateFrom), creationDateFrom), (nameof(creationDateUntil), creationDateUntil), (nameof(senderIds), senderIds));
        }
    }
}
