namespace elneLia.Extensions
{
    /// <summary>
    /// The smallest unit that <see cref="Extensions.Truncate(System.DateTime, DateTimeResolution)"/> keeps.
    /// </summary>
    public enum DateTimeResolution
    {
        Days,
        Hours,
        Minutes,
        Seconds,
        Milliseconds
    }
}
