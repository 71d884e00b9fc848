using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete MaterialSummaryEntry model definitions.</summary>
  public class ISpecialistMaterialSummaryEntry
  {
    /// <summary>Initializes a new instance of the <see cref="ISpecialistMaterialSummaryEntry" /> class.</summary>
    public ISpecialistMaterialSummaryEntry () { }
    /// <summary>Initializes a new instance of the <see cref="ISpecialistMaterialSummaryEntry" /> class.</summary>
    public ISpecialistMaterialSummaryEntry (MaterialSummaryMaterial material = null, MaterialSummaryContainer container = null, double sumQuantity = 0, double counterContainer = 0, string medicalInformations = null)
    {
      // Every argument may be left out: the references then stay null and the two counts stay 0.
      Material = material;
      Container = container;
      // SumQuantity and CounterContainer are non-nullable doubles, so a missing JSON value reads
      // as 0 and can't be told apart from a real zero.
      SumQuantity = sumQuantity;
      CounterContainer = counterContainer;
      MedicalInformations = medicalInformations;
    }
    /// <summary>Gets or Sets Material</summary>
    [JsonProperty(PropertyName = "Material")]
    public MaterialSummaryMaterial Material { get; set; }
    /// <summary>Gets or Sets Container</summary>
    [JsonProperty(PropertyName = "Container")]
    public MaterialSummaryContainer Container { get; set; }
    /// <summary>Gets or Sets SumQuantity</summary>
    [JsonProperty(PropertyName = "SumQuantity")]
    public double SumQuantity { get; set; }
    /// <summary>Gets or Sets CounterContainer</summary>
    [JsonProperty(PropertyName = "CounterContainer")]
    public double CounterContainer { get; set; }
    /// <summary>Gets or Sets MedicalInformations</summary>
    [JsonProperty(PropertyName = "MedicalInformations")]
    public string MedicalInformations { get; set; }
  }
}
