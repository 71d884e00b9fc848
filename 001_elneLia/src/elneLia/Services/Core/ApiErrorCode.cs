namespace elneLia.Services.Core
{
    /// <summary>
    /// The error codes the web API sends in the body of an error response (by name).
    /// </summary>
    public enum ApiErrorCode
    {
        Unknown,
        InvalidUsernameOrPassword,
        RequiresSecondFactor,
        UserPasswordExpired
    }
}
