namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Customer operations.
    /// </summary>
    public partial interface ICustomer
    {
    }
}
