using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// A module that is a control shown inside a window.
    /// </summary>
    public class BaseUserControl : XtraUserControl, IModule, IModuleCoreOwner
    {
        private readonly ModuleCore _core;

        public BaseUserControl()
        {
            _core = new ModuleCore(this);
        }

        public ModuleInfo ModuleInfo => _core.ModuleInfo;

        ModuleCore IModuleCoreOwner.Core => _core;

        public virtual void RegisterHandlers()
        {
        }

        public EventArgs PerformAction(string key, object sender) => _core.PerformAction(key, sender, EventArgs.Empty);

        public EventArgs PerformAction(string key, object sender, EventArgs e) => _core.PerformAction(key, sender, e);

        public void AddSupportedEvent(string key, EventModuleHandler handler) => _core.AddEvent(key, handler, false);

        public void AddSupportedEvent(string key, EventModuleHandler handler, bool invokeOnUIThread) => _core.AddEvent(key, handler, invokeOnUIThread);

        public void AddSupportedEvent<TObject, TMessageType>(TMessageType messageType, EventModuleHandler handler) =>
            _core.AddEvent(ModuleCore.TypedKey<TObject, TMessageType>(messageType), handler, false);

        public void RemoveSupportedEvent(string key) => _core.RemoveEvent(key, null);

        public void RemoveSupportedEvent(string key, EventModuleHandler handler) => _core.RemoveEvent(key, handler);

        public void RaiseSupportedEvent(string key, object sender, EventArgs e) => _core.RaiseEvent(key, sender, e);

        public void ShowUI(bool modal, Control parent) => ShowUI(modal, parent, false);

        /// <summary>Shows the control, inside <paramref name="parent"/> when one is given.</summary>
        public void ShowUI(bool modal, Control parent, bool activate)
        {
            if (parent != null && Parent != parent)
            {
                parent.Controls.Add(this);
            }
            Show();
            if (activate)
            {
                BringToFront();
            }
        }

        public void HideUI() => Hide();

        protected void AddSupportedAction(string key, ActionModuleHandler handler) => _core.AddAction(key, handler, false);

        protected void AddSupportedAction(string key, ActionModuleHandler handler, bool invokeOnUIThread) => _core.AddAction(key, handler, invokeOnUIThread);

        protected virtual void DisposeModule()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _core.Dispose(DisposeModule);
            }
            base.Dispose(disposing);
        }
    }
}
