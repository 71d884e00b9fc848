namespace elneLia.Services
{
    /// <summary>
    /// What the logged-in user may do in the app.
    /// </summary>
    public enum UserPermission
    {
        ViewResults,
        SendMessageToLaboratory
    }
}
