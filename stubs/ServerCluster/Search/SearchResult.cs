// Stands in for the CRM server's contract: a record that matches a search, with its kind (Contact, Company, Task...).
using System;

namespace PELDEBEX.ServerCluster.Search
{
    public class SearchResult
    {
        public string Kind { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
