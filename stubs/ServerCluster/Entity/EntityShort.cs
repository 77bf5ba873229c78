// Stands in for the CRM server's contract: a company, category or project in short, as shown in lists.
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    public class EntityShort
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
