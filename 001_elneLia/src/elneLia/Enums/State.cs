namespace elneLia.Enums
{
    /// <summary>
    /// Whether an indicator stands for the selected item.
    /// </summary>
    public enum State
    {
        Selected,
        Unselected
    }
}
