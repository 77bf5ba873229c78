// Stands in for the CRM server's contract: a contact as the owner of the records linked to it; shown by its name.
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    public class ContactOwner
    {
        public Guid Id { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public Guid? CompanyId { get; set; }

        public override string ToString()
        {
            return string.Join(" ", new[] { FirstName, LastName }).Trim();
        }
    }
}
