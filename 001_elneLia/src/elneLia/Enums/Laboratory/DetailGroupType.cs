namespace elneLia.Enums.Laboratory
{
    /// <summary>
    /// The groups of a laboratory specification's details.
    /// </summary>
    public enum DetailGroupType
    {
        Investigation,
        Material,
        Method,
        Reference
    }
}
