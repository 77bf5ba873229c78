// Stands in for the CRM server's contract: the paths of its remote objects, relative to the connection's URL.
namespace PELDEBEX.ServerCluster.Login
{
    public static class ServerAPI
    {
        public static class Login
        {
            public const string LICENSE_GET_LICENSE_FILE_USER = "/LicenseFileUser.rem";
        }
    }
}
