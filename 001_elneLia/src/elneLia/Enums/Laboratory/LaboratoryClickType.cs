namespace elneLia.Enums.Laboratory
{
    /// <summary>
    /// What opens when a laboratory of the list is tapped.
    /// </summary>
    public enum LaboratoryClickType
    {
        Detail,
        Specifications
    }
}
