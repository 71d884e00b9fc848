using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete MessageResponseEntry model definitions.</summary>
  public class LaboratoryGetMessageResponseEntry
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetMessageResponseEntry" /> class.</summary>
    public LaboratoryGetMessageResponseEntry () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetMessageResponseEntry" /> class.</summary>
    public LaboratoryGetMessageResponseEntry (int id = 0, int deviceId = 0, int senderId = 0, int? resultId = default, string message = null, string name = null, string phone = null, string eMail = null, System.DateTime? processedOn = default, System.DateTime? resolvedOn = default, string userNameProcessed = null, string userNameResolved = null, MessageState state = MessageState.Open, int? parentId = default, System.DateTime created = default, System.DateTime modified = default, bool hasReply = false, int? topicId = default)
    {
      // Id, DeviceId and SenderId are plain ints and default to 0 when not passed.
      Id = id;
      DeviceId = deviceId;
      SenderId = senderId;
      // ResultId, ParentId and TopicId are nullable, so null means no link, kept apart from an id
      // of 0.
      ResultId = resultId;
      Message = message;
      Name = name;
      Phone = phone;
      EMail = eMail;
      // ProcessedOn and ResolvedOn stay null until set, unlike Created and Modified.
      ProcessedOn = processedOn;
      ResolvedOn = resolvedOn;
      UserNameProcessed = userNameProcessed;
      UserNameResolved = userNameResolved;
      // State defaults to MessageState.Open when not passed.
      State = state;
      ParentId = parentId;
      // Created and Modified are non-nullable, so a missing value becomes DateTime.MinValue rather
      // than null.
      Created = created;
      Modified = modified;
      // HasReply defaults to false and is set independently of ParentId; nothing here keeps the
      // two in step.
      HasReply = hasReply;
      TopicId = topicId;
    }
    /// <summary>Gets or Sets Id</summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id { get; set; }
    /// <summary>Gets or Sets DeviceId</summary>
    [JsonProperty(PropertyName = "DeviceId")]
    public int DeviceId { get; set; }
    /// <summary>Gets or Sets SenderId</summary>
    [JsonProperty(PropertyName = "SenderId")]
    public int SenderId { get; set; }
    /// <summary>Gets or Sets ResultId</summary>
    [JsonProperty(PropertyName = "ResultId")]
    public int? ResultId { get; set; }
    /// <summary>Gets or Sets Message</summary>
    [JsonProperty(PropertyName = "Message")]
    public string Message { get; set; }
    /// <summary>Gets or Sets Name</summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name { get; set; }
    /// <summary>Gets or Sets Phone</summary>
    [JsonProperty(PropertyName = "Phone")]
    public string Phone { get; set; }
    /// <summary>Gets or Sets EMail</summary>
    [JsonProperty(PropertyName = "EMail")]
    public string EMail { get; set; }
    /// <summary>Gets or Sets ProcessedOn</summary>
    [JsonProperty(PropertyName = "ProcessedOn")]
    public System.DateTime? ProcessedOn { get; set; }
    /// <summary>Gets or Sets ResolvedOn</summary>
    [JsonProperty(PropertyName = "ResolvedOn")]
    public System.DateTime? ResolvedOn { get; set; }
    /// <summary>Gets or Sets UserNameProcessed</summary>
    [JsonProperty(PropertyName = "UserNameProcessed")]
    public string UserNameProcessed { get; set; }
    /// <summary>Gets or Sets UserNameResolved</summary>
    [JsonProperty(PropertyName = "UserNameResolved")]
    public string UserNameResolved { get; set; }
    /// <summary>Gets or Sets State</summary>
    [JsonProperty(PropertyName = "State")]
    public MessageState State { get; set; }
    /// <summary>Gets or Sets ParentId</summary>
    [JsonProperty(PropertyName = "ParentId")]
    public int? ParentId { get; set; }
    /// <summary>Gets or Sets Created</summary>
    [JsonProperty(PropertyName = "Created")]
    public System.DateTime Created { get; set; }
    /// <summary>Gets or Sets Modified</summary>
    [JsonProperty(PropertyName = "Modified")]
    public System.DateTime Modified { get; set; }
    /// <summary>Gets or Sets HasReply</summary>
    [JsonProperty(PropertyName = "HasReply")]
    public bool HasReply { get; set; }
    /// <summary>Gets or Sets TopicId</summary>
    [JsonProperty(PropertyName = "TopicId")]
    public int? TopicId { get; set; }
  }
}
