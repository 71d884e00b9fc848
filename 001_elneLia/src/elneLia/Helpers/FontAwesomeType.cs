namespace elneLia.Helpers
{
    /// <summary>
    /// The style of the FontAwesome font; <see cref="FontAwesomeHelper.GetFontFamily"/> maps it to a font family.
    /// </summary>
    public enum FontAwesomeType
    {
        Solid,
        Regular
    }
}
