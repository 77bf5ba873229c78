using System.Collections.Generic;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The selection in the business panel has changed: the kind of entity shown, whether the selection is in its left
    // list, and which item buttons apply to it now.
    public class ItemStateChangedArgs : System.EventArgs
    {
        public ItemStateChangedArgs(EntityType type, bool isLeft, IDictionary<ItemButtonType, bool> itemState)
        {
            Type = type;
            IsLeft = isLeft;
            ItemState = itemState;
        }

        public EntityType Type { get; }

        public bool IsLeft { get; }

        public IDictionary<ItemButtonType, bool> ItemState { get; }
    }
}
