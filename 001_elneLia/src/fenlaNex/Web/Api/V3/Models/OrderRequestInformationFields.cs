/*
 * Data object pairing an Id and a LaboratoryRequestId with free Description and Value strings,
 * serialized with Newtonsoft.Json under keys equal to the property names.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderRequestInformationFields
    {
        public OrderRequestInformationFields()
        {
        }

        /// <summary>
        /// Both ids are required arguments here, while the parameterless constructor used for
        /// deserialization leaves them at 0.
        /// </summary>
        public OrderRequestInformationFields(int id, int laboratoryRequestId, string description = null, string value = null)
        {
            this.Id = id;
            this.LaboratoryRequestId = laboratoryRequestId;
            this.Description = description;
            this.Value = value;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id")]
        public int Id
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LaboratoryRequestId")]
        public int LaboratoryRequestId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Description")]
        public string Description
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Value")]
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Empty and virtual: calling it on this class checks nothing, and only an override can add
        /// rules.
        /// </summary>
        public virtual void Validate()
        {
        }
        #nullable restore
    }
}
