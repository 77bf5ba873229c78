// Stands in for the CRM server's contract: the licence of a user as the server returns it (also over .NET Remoting).
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class UserLicense
    {
        public string Organization { get; set; }

        public string ProductName { get; set; }

        public string SerialNumber { get; set; }

        public bool IsOffline { get; set; }

        public int UserUpperLimit { get; set; }

        public DateTime ExpiryDate { get; set; }

        public bool IsTrial { get; set; }

        public int ExpireDays { get; set; }

        public bool IsPartialBackupLicense { get; set; }

        public int MissingBackupLicense { get; set; }

        public bool IsPartialCallRecordingLicense { get; set; }

        public int MissingCallRecordingLicense { get; set; }

        public IList<ClientFeatureType> ClientFeatureTypes { get; set; } = new List<ClientFeatureType>();
    }
}
