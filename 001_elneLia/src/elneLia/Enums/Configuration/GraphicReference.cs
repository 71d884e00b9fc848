namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether results show the graphic of their reference range.
    /// </summary>
    public enum GraphicReference
    {
        Activated,
        NotActivated
    }
}
