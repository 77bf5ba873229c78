using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// A module that is a window.
    /// </summary>
    public class BaseForm : XtraForm, IModule, IModuleCoreOwner
    {
        private readonly ModuleCore _core;
        private bool _painted;

        public BaseForm()
        {
            _core = new ModuleCore(this);
        }

        /// <summary>Raised once, after the window has been shown and painted for the first time.</summary>
        public event EventHandler FullyPainted;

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

        public void ShowUI(bool modal, Control parent) => ModuleCore.ShowForm(this, modal, parent, false);

        public void ShowUI(bool modal, Control parent, bool activate) => ModuleCore.ShowForm(this, modal, parent, activate);

        public void HideUI() => Hide();

        protected void AddSupportedAction(string key, ActionModuleHandler handler) => _core.AddAction(key, handler, false);

        protected void AddSupportedAction(string key, ActionModuleHandler handler, bool invokeOnUIThread) => _core.AddAction(key, handler, invokeOnUIThread);

        protected virtual void DisposeModule()
        {
        }

        /// <summary>Raises FullyPainted once the messages that paint the window just shown have been handled.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!_painted)
            {
                _painted = true;
                BeginInvoke(new Action(() =>
                {
                    Update();
                    FullyPainted?.Invoke(this, EventArgs.Empty);
                }));
            }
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
