using System.Collections.Generic;
using PELDEBEX.ServerCluster.IM;

namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// The instant-messaging accounts the user has turned on.
    /// </summary>
    public class Collaboration
    {
        public List<IMAccountType> Enabled { get; set; } = new List<IMAccountType>();

        public static Collaboration instanceOf()
        {
            return Manager.Get<Collaboration>();
        }

        public bool getEnable(IMAccountType type)
        {
            return Enabled.Contains(type);
        }
    }
}
