// Stands in for the CRM server's contract: the OAuth token of a QuickBooks Online account.
using System;

namespace PELDEBEX.ServerCluster.Module
{
    public class QuickBooksToken
    {
        public DateTime RefreshTokenExpireDateTime { get; set; }
    }
}
