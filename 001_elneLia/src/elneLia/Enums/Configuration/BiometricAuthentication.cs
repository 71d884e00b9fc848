namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether the user logs in by fingerprint or face.
    /// </summary>
    public enum BiometricAuthentication
    {
        Enabled,
        Deactivated
    }
}
