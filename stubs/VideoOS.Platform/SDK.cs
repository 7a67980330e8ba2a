// Stand-in for the login and server environment of the VideoOS.Platform SDK (see Platform.cs).
using System;
using System.Collections.Generic;
using System.Net;
using VideoOS.Platform.SDK.Util;

namespace VideoOS.Platform.Login
{
    public static class Util
    {
        public static NetworkCredential BuildNetworkCredential(Uri uri, string user, string password, string authType)
        {
            var cache = new CredentialCache();
            cache.Add(uri, authType, new NetworkCredential(user, password));
            return cache.GetCredential(uri, authType);
        }
    }
}

namespace VideoOS.Platform.SDK
{
    public static class Environment
    {
        private static readonly Dictionary<Uri, ServerConnection> Servers = new Dictionary<Uri, ServerConnection>();

        public static void Initialize()
        {
            RemoveAllServers();
        }

        public static void RemoveAllServers()
        {
            Servers.Clear();
        }

        /// <summary>Logs in to the server at that URI.</summary>
        public static void AddServer(Uri uri, NetworkCredential credential)
        {
            var connection = new ServerConnection(uri, credential);
            connection.Login();
            Servers[uri] = connection;
        }

        public static bool IsServerConnected(Uri uri)
        {
            return Servers.ContainsKey(uri) && Servers[uri].Site != null;
        }

        internal static ServerConnection Connection(Uri uri)
        {
            return Servers[uri];
        }

        internal static List<Item> Sites()
        {
            var sites = new List<Item>();
            foreach (ServerConnection connection in Servers.Values)
            {
                if (connection.Site != null)
                    sites.Add(connection.Site);
            }
            return sites;
        }
    }
}

namespace VideoOS.Platform.SDK.UI
{
    public static class Environment
    {
        internal static bool Initialized { get; private set; }

        /// <summary>Must be called before the SDK's controls are generated.</summary>
        public static void Initialize()
        {
            Initialized = true;
        }
    }
}
