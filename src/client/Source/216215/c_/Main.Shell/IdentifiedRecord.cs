using System;

namespace Identity
{
    internal class IdentifiedRecord
    {
        private global::System.Guid identifier;
        private string name;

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
