namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// PatientUser operations.
    /// </summary>
    public partial class PatientUser : IServiceOperations<FenlaNexAPIv3>, IPatientUser
    {
        /// <summary>
        /// Initializes a new instance of the PatientUser class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public PatientUser(FenlaNexAPIv3 client)
        {
            if (client == null)
            {
                throw new System.ArgumentNullException("client");
            }
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }
    }
}
