namespace elneLia.Enums
{
    /// <summary>
    /// The outcome of a login.
    /// </summary>
    public enum LoginResult
    {
        Success,
        InvalidCredentials,
        PasswordExpired,
        DeviceNotAuthorized,
        UnknownError
    }
}
