namespace elneLia.Utils
{
    /// <summary>
    /// The style of the icon font; <see cref="StyleUtils.GetIconFontFamily"/> maps it to a font family.
    /// </summary>
    public enum IconFontType
    {
        Solid,
        Regular,
        Light
    }
}
