using System;

namespace Check_In
{
    /// <summary>
    /// Points the service URLs of the code at another server: when the environment variable CHECKIN_SERVER
    /// (e.g. http://127.0.0.1:5080) is set, its scheme, host and port replace those of the URL; the path stays.
    /// </summary>
    public static class ServerAddress
    {
        public static string Resolve(string url)
        {
            string server = Environment.GetEnvironmentVariable("CHECKIN_SERVER");
            if (string.IsNullOrEmpty(server))
                return url;
            Uri target = new Uri(server);
            return new UriBuilder(url) { Scheme = target.Scheme, Host = target.Host, Port = target.Port }.Uri.ToString();
        }
    }
}
