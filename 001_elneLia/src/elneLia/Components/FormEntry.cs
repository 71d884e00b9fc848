namespace elneLia.Components
{
    /// <summary>
    /// An entry designed for use in a <see cref="FormGroup"/>: an <see cref="AppEntry"/> bound to a
    /// form property.
    /// </summary>
    public class FormEntry : AppEntry
    {
    }
}
