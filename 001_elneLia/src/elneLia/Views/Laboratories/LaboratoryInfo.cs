/*
 * Immutable pair of a laboratory id and name, set only through the constructor.
 */
namespace elneLia.Views.Laboratories
{
    public class LaboratoryInfo
    {
        public LaboratoryInfo(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }
        public string Name { get; }
    }
}
