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
    public partial interface IPatient
    {
        /// <summary>
        /// Returns one patient.
        /// </summary>
        /// <param name='id'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<PatientGetResponse>> GetWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns a page of patients.
        /// </summary>
        /// <param name='currentPage'>
        /// </param>
        /// <param name='itemsPerPage'>
        /// </param>
        /// <param name='patientSortDirection'>
        /// </param>
        /// <param name='patientSortColumn'>
        /// </param>
        /// <param name='patientSearchQuery'>
        /// </param>
        /// <param name='senderSearchQuery'>
        /// </param>
        /// <param name='birthDateFrom'>
        /// </param>
        /// <param name='birthDateUntil'>
        /// </param>
        /// <param name='creationDateFrom'>
        /// </param>
        /// <param name='creationDateUntil'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<PatientGetListResponse>> GetListWithHttpMessagesAsync(int? currentPage = default(int?), int? itemsPerPage = default(int?), SortDirection? patientSortDirection = default(SortDirection?), PatientSortColumn? patientSortColumn = default(PatientSortColumn?), string patientSearchQuery = default(string), string senderSearchQuery = default(string), System.DateTime? birthDateFrom = default(System.DateTime?), System.DateTime? birthDateUntil = default(System.DateTime?), System.DateTime? creationDateFrom = default(System.DateTime?), System.DateTime? creationDateUntil = default(System.DateTime?), IList<int> senderIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
