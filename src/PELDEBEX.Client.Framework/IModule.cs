using System;
using System.Windows.Forms;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// A module: a form, control or class registered by name that performs actions and raises events.
    /// </summary>
    public interface IModule
    {
        ModuleInfo ModuleInfo { get; }

        void RegisterHandlers();

        EventArgs PerformAction(string key, object sender);

        EventArgs PerformAction(string key, object sender, EventArgs e);

        void AddSupportedEvent(string key, EventModuleHandler handler);

        void AddSupportedEvent(string key, EventModuleHandler handler, bool invokeOnUIThread);

        void AddSupportedEvent<TObject, TMessageType>(TMessageType messageType, EventModuleHandler handler);

        void RemoveSupportedEvent(string key);

        void RemoveSupportedEvent(string key, EventModuleHandler handler);

        void RaiseSupportedEvent(string key, object sender, EventArgs e);

        void ShowUI(bool modal, Control parent);

        void ShowUI(bool modal, Control parent, bool activate);

        void HideUI();
    }
}
