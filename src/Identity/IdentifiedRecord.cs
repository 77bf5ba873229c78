using System;

namespace Identity
{
    internal class IdentifiedRecord
    {
        private global::System.Guid identifier;
        private string name;

        public static explicit operator IdentifiedRecord(global::PELDEBEX.ServerCluster.Module.AccountBase account)
        {
            var record = new IdentifiedRecord { Name = account.Name };
            record.SetIdentifier(account.Id);
            return record;
        }

        public global::System.Guid GetIdentifier()
        {
            return this.identifier;
        }

        public void SetIdentifier(global::System.Guid identifier)
        {
            this.identifier = identifier;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
    }
}
