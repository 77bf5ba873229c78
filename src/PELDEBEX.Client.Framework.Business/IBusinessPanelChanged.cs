using System;

namespace PELDEBEX.Client.Framework.Business
{
    /// <summary>
    /// A business panel that says when it shows another kind of entity.
    /// </summary>
    public interface IBusinessPanelChanged
    {
        event EventHandler<BusinessPanelChangedEventArgs> BusinessPanelChanged;
    }
}
