using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// The actions and events of one module, shared by BaseForm, BaseUserControl and BaseClass.
    /// </summary>
    internal sealed class ModuleCore
    {
        private static readonly ILogger Logger = AppLogger.CreateLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

        private readonly IModule _module;
        private readonly Dictionary<string, Subscription> _actions = new Dictionary<string, Subscription>();
        private readonly Dictionary<string, List<Subscription>> _events = new Dictionary<string, List<Subscription>>();

        public ModuleCore(IModule module)
        {
            _module = module;
            ModuleInfo = ModuleInfoCollection.InstanceOf().Find(module.GetType());
            ModuleInfo?.Register(module);
        }

        /// <summary>The module's registration: found by its class, or given by ModuleInfo.CreateModule when the class serves several names.</summary>
        public ModuleInfo ModuleInfo { get; set; }

        public bool Disposed { get; private set; }

        public static string TypedKey<TObject, TMessageType>(TMessageType messageType)
        {
            return typeof(TObject).FullName + "." + messageType;
        }

        public void AddAction(string key, ActionModuleHandler handler, bool invokeOnUIThread)
        {
            lock (_actions)
            {
                _actions[key] = new Subscription(handler.Invoke, handler, invokeOnUIThread);
            }
        }

        public EventArgs PerformAction(string key, object sender, EventArgs e)
        {
            Subscription action;
            lock (_actions)
            {
                _actions.TryGetValue(key, out action);
            }
            if (action == null)
            {
                Logger.LogWarning("Module {Module} does not support the action {Action}", ModuleInfo?.Name ?? _module.GetType().Name, key);
                return null;
            }
            return action.Call(key, sender, e);
        }

        public void AddEvent(string key, EventModuleHandler handler, bool invokeOnUIThread)
        {
            lock (_events)
            {
                if (!_events.TryGetValue(key, out List<Subscription> handlers))
                {
                    handlers = new List<Subscription>();
                    _events.Add(key, handlers);
                }
                handlers.Add(new Subscription(handler.Invoke, handler, invokeOnUIThread));
            }
        }

        public void RemoveEvent(string key, EventModuleHandler handler)
        {
            lock (_events)
            {
                if (handler == null)
                {
                    _events.Remove(key);
                }
                else if (_events.TryGetValue(key, out List<Subscription> handlers))
                {
                    handlers.RemoveAll(s => s.Handler.Equals(handler));
                }
            }
        }

        public void RaiseEvent(string key, object sender, EventArgs e)
        {
            Subscription[] handlers;
            lock (_events)
            {
                handlers = _events.TryGetValue(key, out List<Subscription> list) ? list.ToArray() : new Subscription[0];
            }
            foreach (Subscription handler in handlers)
            {
                // a module closed (disposed) no longer hears its events
                if (handler.Handler.Target is Control control && control.IsDisposed)
                {
                    RemoveEvent(key, (EventModuleHandler)handler.Handler);
                    continue;
                }
                handler.Call(key, sender, e);
            }
        }

        /// <summary>Raises ModuleDisposing, unregisters the module, lets it dispose its own resources, raises ModuleDisposed.</summary>
        public void Dispose(Action disposeModule)
        {
            if (Disposed)
            {
                return;
            }
            Disposed = true;
            string name = ModuleInfo?.Name ?? _module.GetType().Name;
            ModuleInfoCollection.RaiseModuleDisposing(_module, name);
            ModuleInfo?.Unregister(_module);
            try
            {
                disposeModule();
            }
            finally
            {
                lock (_events)
                {
                    _events.Clear();
                }
                lock (_actions)
                {
                    _actions.Clear();
                }
                ModuleInfoCollection.RaiseModuleDisposed(_module, name);
            }
        }

        public static void ShowForm(Form form, bool modal, Control parent, bool activate)
        {
            Form owner = parent?.FindForm();
            if (modal)
            {
                form.ShowDialog(owner);
                return;
            }
            if (owner != null && owner != form && form.Owner == null)
            {
                form.Owner = owner;
            }
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Show();
            if (activate)
            {
                form.BringToFront();
                form.Activate();
            }
        }

        private sealed class Subscription
        {
            private readonly Func<string, object, EventArgs, EventArgs> _call;
            private readonly bool _invokeOnUIThread;

            public Subscription(Func<string, object, EventArgs, EventArgs> call, Delegate handler, bool invokeOnUIThread)
            {
                _call = call;
                Handler = handler;
                _invokeOnUIThread = invokeOnUIThread;
            }

            public Delegate Handler { get; }

            public EventArgs Call(string key, object sender, EventArgs e)
            {
                if (_invokeOnUIThread && Handler.Target is Control control && control.IsHandleCreated && control.InvokeRequired)
                {
                    return (EventArgs)control.Invoke(_call, key, sender, e);
                }
                return _call(key, sender, e);
            }
        }
    }
}
