#nullable enable
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Wrapper for the sender list. Senders may be null, and the caller's list is stored as is.
  /// </summary>
  public class GetSendersResponse
  {
    /// <summary>
    /// Initializes a new instance of the GetSendersResponse class.
    /// </summary>
    public GetSendersResponse()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetSendersResponse class.
    /// </summary>
    public GetSendersResponse(System.Collections.Generic.IList<SenderInfo> senders = default(System.Collections.Generic.IList<SenderInfo>))
    {
        Senders = senders;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Senders")]
    public System.Collections.Generic.IList<SenderInfo> Senders {get; set; }

  }
}
