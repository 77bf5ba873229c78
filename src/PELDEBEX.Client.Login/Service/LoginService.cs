using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Global;

namespace PELDEBEX.Client.Login.Service
{
    // Logs a user on to the server and makes the login known to the client: who, through which connection, with which
    // licence (as the server returns it).
    internal static class LoginService
    {
        private const string ServerUrlSetting = "ServerUrl";

        // The server the client offers, from the ServerUrl setting of the client's configuration file.
        public static string ServerUrl
        {
            get
            {
                string path = typeof(LoginService).Assembly.Location + ".config";
                return File.Exists(path)
                    ? XDocument.Load(path).Root?.Element("appSettings")?.Elements("add")
                        .FirstOrDefault(setting => (string)setting.Attribute("key") == ServerUrlSetting)?.Attribute("value")?.Value
                    : null;
            }
        }

        public static void LogOn(string url, string userName, string password)
        {
            ClientEvent.Instance.Start();
            ProxyConnection connection = ServerProvider.Connect(url, userName, password);
            Global.Global.LoginUserId = connection.UserId;
            Global.Global.LoginContactId = connection.ContactId;
            Global.Global.LoginUserName = connection.UserName;
            Global.Global.CurrentConnection = new Connection
            {
                Label = new Uri(connection.Url).Authority,
                ConnectionBaseUrl = connection.Url,
                Username = connection.UserName
            };
            Global.Global.ClientUserLicense = connection.Server.UserLicense.GetUserLicense(connection.UserId);
        }
    }
}
