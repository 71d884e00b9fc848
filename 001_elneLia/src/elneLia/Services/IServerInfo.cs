namespace elneLia.Services
{
    /// <summary>
    /// What the app knows about the server it is logged in to.
    /// </summary>
    public interface IServerInfo
    {
        string Version { get; set; }
    }
}
