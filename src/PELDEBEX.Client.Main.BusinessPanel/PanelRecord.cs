using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Main.BusinessPanel
{
    /// <summary>
    /// A record a panel of the merged view lists: a contact, company, category or project, or an activity item.
    /// </summary>
    public sealed class PanelRecord
    {
        public PanelRecord(Guid id, string name, string detail)
        {
            Id = id;
            Name = name;
            Detail = detail;
        }

        public Guid Id { get; }

        public string Name { get; }

        /// <summary>A second line about the record (a contact's e-mail, a task's due date…); empty when there is none.</summary>
        public string Detail { get; }

        public override string ToString() => Name;
    }
}
