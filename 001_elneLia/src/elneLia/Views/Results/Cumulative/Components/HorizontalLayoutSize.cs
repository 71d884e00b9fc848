namespace elneLia.Views.Results.Cumulative.Components
{
    /// <summary>
    /// The width class of the cumulative view, which decides how many value columns are shown.
    /// </summary>
    public enum HorizontalLayoutSize
    {
        Small,
        Medium,
        Large
    }
}
