// Stands in for the CRM server's contract: its licence service, reached over .NET Remoting.
using System;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.ServerCluster.Login
{
    public interface IUserLicense
    {
        UserLicense GetUserLicense(Guid userId);

        LicenseFileItem GetLicenseFileItem();
    }
}
