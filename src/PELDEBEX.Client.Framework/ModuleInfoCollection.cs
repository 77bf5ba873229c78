using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Every class marked [Module] in the loaded assemblies, by name and by type.
    /// </summary>
    public sealed class ModuleInfoCollection
    {
        private static readonly ILogger Logger = AppLogger.CreateLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
        private static readonly object InstanceLock = new object();
        private static ModuleInfoCollection _instance;

        private readonly Dictionary<string, ModuleInfo> _byName = new Dictionary<string, ModuleInfo>();
        private readonly Dictionary<Type, ModuleInfo> _byType = new Dictionary<Type, ModuleInfo>();

        private ModuleInfoCollection()
        {
        }

        public static event EventHandler<string> ModuleInitializing;

        public static event EventHandler<string> ModuleInitialized;

        public static event EventHandler<string> ModuleDisposing;

        public static event EventHandler<string> ModuleDisposed;

        /// <summary>The program-wide module on which events that concern everyone are raised.</summary>
        public static IModule DefaultModule { get; } = new BaseClass();

        public ModuleInfo this[string name]
        {
            get
            {
                lock (_byName)
                {
                    if (_byName.TryGetValue(name, out ModuleInfo info))
                    {
                        return info;
                    }
                }
                throw new KeyNotFoundException($"No module is registered as '{name}'.");
            }
        }

        public ModuleInfo this[Type type] => Find(type) ?? throw new KeyNotFoundException($"{type.FullName} is not a registered module.");

        public static ModuleInfoCollection InstanceOf()
        {
            lock (InstanceLock)
            {
                if (_instance == null)
                {
                    _instance = new ModuleInfoCollection();
                    AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => _instance.AddModules(e.LoadedAssembly);
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        _instance.AddModules(assembly);
                    }
                }
                return _instance;
            }
        }

        public static void OnModuleInitializing(object sender, string message)
        {
            ModuleInitializing?.Invoke(sender, message);
        }

        /// <summary>Disposes every module instance alive, the most recently registered modules first.</summary>
        public static void CloseAllModules()
        {
            ModuleInfo[] infos;
            lock (InstanceOf()._byName)
            {
                infos = InstanceOf()._byName.Values.ToArray();
            }
            foreach (IModule module in infos.SelectMany(info => info.Instances()).Reverse())
            {
                try
                {
                    (module as IDisposable)?.Dispose();
                }
                catch (Exception e)
                {
                    Logger.LogError(e, "Unable to close module {Module}", module.ModuleInfo?.Name);
                }
            }
        }

        internal static void RaiseModuleInitialized(object sender, string message)
        {
            ModuleInitialized?.Invoke(sender, message);
        }

        internal static void RaiseModuleDisposing(object sender, string message)
        {
            ModuleDisposing?.Invoke(sender, message);
        }

        internal static void RaiseModuleDisposed(object sender, string message)
        {
            ModuleDisposed?.Invoke(sender, message);
        }

        internal ModuleInfo Find(Type type)
        {
            lock (_byName)
            {
                return _byType.TryGetValue(type, out ModuleInfo info) ? info : null;
            }
        }

        private void AddModules(Assembly assembly)
        {
            if (assembly.IsDynamic)
            {
                return;
            }
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (Type type in types.Where(t => typeof(IModule).IsAssignableFrom(t)))
            {
                ModuleAttribute[] attributes = type.GetCustomAttributes<ModuleAttribute>().ToArray();
                foreach (ModuleAttribute attribute in attributes)
                {
                    var info = new ModuleInfo(type, attribute);
                    lock (_byName)
                    {
                        _byName[info.Name] = info;
                        if (attributes.Length == 1)
                        {
                            _byType[type] = info;
                        }
                    }
                }
            }
        }
    }
}
