// Stands in for the CRM server's licence store (the app-store billing the client sends buyers to): it takes no payment.
using System;

namespace PELDEBEX.ServerCluster.License
{
    public static class LicenseStore
    {
        public static StorePurchaseStatus RequestPurchase(Guid userId)
        {
            return StorePurchaseStatus.Unpaid;
        }
    }
}
