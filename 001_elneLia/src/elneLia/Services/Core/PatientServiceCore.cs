/*
 * Wraps the patient endpoints of the V3 client: one patient by id and a filtered, sorted, paged
 * patient list. Both forward the argument values with DefaultHeaders and the token to
 * RequestWithBody. Only the single-patient call supplies a status-code mapper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class PatientServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// The one code mapped here is 603; any other code yields null.
        /// </summary>
        private static readonly Func<int, string> Get_Get_StatusCodeMessage = (c) =>
            c switch
            {
                603 => AppResources.Patient_Get_StatusCode_603,
                _ => null
            };

        public sealed class GetArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetArgs(int id, CancellationToken cancellationToken = default)
            {
                Id = id;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int Id { get; set; }

            #endregion

        }

        /// <summary>
        /// Every filter is optional and starts as null. The date filters come in from/until pairs
        /// for birth and creation dates, and SenderIds is an optional list of sender ids.
        /// </summary>
        public sealed class GetListArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetListArgs(CancellationToken cancellationToken = default)
            {
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int? CurrentPage { get; set; }

            public int? ItemsPerPage { get; set; }

            public SortDirection? PatientSortDirection { get; set; }

            public PatientSortColumn? PatientSortColumn { get; set; }

            public string PatientSearchQuery { get; set; }

            public string SenderSearchQuery { get; set; }

            public DateTime? BirthDateFrom { get; set; }

            public DateTime? BirthDateUntil { get; set; }

            public DateTime? CreationDateFrom { get; set; }

            public DateTime? CreationDateUntil { get; set; }

            public IList<int> SenderIds { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        protected Task<PatientGetResponse> GetCoreAsync(GetArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Patient.GetWithHttpMessagesAsync(
                    args.Id, DefaultHeaders, args.CancellationToken),
                Get_Get_StatusCodeMessage);

        /// <summary>
        /// The eleven filter values go to the client by position, with sort direction before sort
        /// column; this is the reverse of the laboratory list, so the order must match this client
        /// signature. No mapper is passed, so list failures get no code-specific message.
        /// </summary>
        protected Task<PatientGetListResponse> GetListCoreAsync(GetListArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Patient.GetListWithHttpMessagesAsync(
                    args.CurrentPage, args.ItemsPerPage, args.PatientSortDirection, args.PatientSortColumn, args.PatientSearchQuery, args.SenderSearchQuery, args.BirthDateFrom, args.BirthDateUntil, args.CreationDateFrom, args.CreationDateUntil, args.SenderIds, DefaultHeaders, args.CancellationToken));

        #endregion

    }

}
