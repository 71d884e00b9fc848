/*
 * Stores the server version string, which stays empty until assigned.
 */
namespace elneLia.Services
{
    internal sealed class ServerInfo : IServerInfo
    {
        public string Version { get; set; } = "";
    }
}
