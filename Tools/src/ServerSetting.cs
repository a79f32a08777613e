using System.Configuration;

namespace Tools
{
    /// <summary>
    /// The cloud service's address: the CloudServer setting of the program's .config.
    /// </summary>
    public static class ServerSetting
    {
        public static string CloudServer = ConfigurationManager.AppSettings["CloudServer"] ?? "http://127.0.0.1:8765/";
    }
}
