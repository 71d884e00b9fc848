/*
 * Reports whether exactly one laboratory exists and, if so, its id.
 */
namespace elneLia.Services
{
    public sealed class SingleLaboratoryInfo
    {
        public bool IsSingle { get; set; }

        public int LaboratoryId { get; set; }
    }
}
