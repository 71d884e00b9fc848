namespace elneLia.Data
{
    /// <summary>
    /// How far a result lies outside its reference range, in rising order, so the highest level of
    /// several values is their maximum.
    /// </summary>
    public enum PathologicalLevel
    {
        Normal = 0,
        LowOrHigh = 1,
        VeryLowOrHigh = 2,

        /// <summary>
        /// Not pathological; the same value as <see cref="Normal"/>.
        /// </summary>
        None = Normal
    }
}
