// Stands in for the CRM server's licence service (also over .NET Remoting): it always refuses, granting nothing.
using System;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Login;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class UserLicenseService : MarshalByRefObject, IUserLicense
    {
        private readonly string _organization;

        public UserLicenseService(string organization)
        {
            _organization = organization;
        }

        // No feature, no trial, expired, no product name: the licence server always refuses.
        public UserLicense GetUserLicense(Guid userId)
        {
            return new UserLicense { Organization = _organization, ExpiryDate = DateTime.MinValue };
        }

        public LicenseFileItem GetLicenseFileItem()
        {
            return new LicenseFileItem();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
