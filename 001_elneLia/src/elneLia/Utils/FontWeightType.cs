namespace elneLia.Utils
{
    /// <summary>
    /// The weight of the app's text font; <see cref="StyleUtils.GetFontFamily"/> maps it to a font family.
    /// </summary>
    public enum FontWeightType
    {
        Regular,
        SemiBold,
        Bold
    }
}
