namespace elneLia.Enums
{
    /// <summary>
    /// The outcome of a logout.
    /// </summary>
    public enum LogoutResult
    {
        Success,
        InvalidToken,
        UnknownError
    }
}
