using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PELDEBEX.Client.Framework.Attributes;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// A registered module: its name and class, and the instances of it that are alive (the first is the primary).
    /// </summary>
    public sealed class ModuleInfo
    {
        private readonly List<IModule> _instances = new List<IModule>();

        internal ModuleInfo(Type type, ModuleAttribute attribute)
        {
            Type = type;
            Name = attribute.ModuleName;
            AllowMultipleInstances = attribute.AllowMultipleInstances;
            GadgetDescription = attribute.GadgetDescription;
            Model = attribute.Model;
        }

        public string Name { get; }

        public Type Type { get; }

        public bool AllowMultipleInstances { get; }

        public string GadgetDescription { get; }

        /// <summary>The name under which the module's descriptor registers it.</summary>
        public string Xml => Name;

        /// <summary>The action the module performs when it is asked to do its job.</summary>
        public string Model { get; }

        public int NumItems
        {
            get
            {
                lock (_instances)
                {
                    return _instances.Count;
                }
            }
        }

        public IModule PrimaryModule
        {
            get
            {
                lock (_instances)
                {
                    return _instances.Count > 0 ? _instances[0] : null;
                }
            }
        }

        public IModule this[int index]
        {
            get
            {
                lock (_instances)
                {
                    return _instances[index];
                }
            }
        }

        public IModule CreateModule()
        {
            return CreateModule(null, null, false);
        }

        /// <summary>Creates an instance; with <paramref name="primary"/> the primary one is returned when it exists.</summary>
        public IModule CreateModule(bool primary)
        {
            return CreateModule(null, null, primary);
        }

        public IModule CreateModule(Control owner, bool primary)
        {
            return CreateModule(owner, null, primary);
        }

        /// <summary>
        /// Creates an instance, handing <paramref name="options"/> to the module's constructor that takes them; a form
        /// is owned by the form of <paramref name="owner"/>.
        /// </summary>
        public IModule CreateModule(Control owner, EventArgs options, bool primary)
        {
            IModule module = primary ? PrimaryModule : null;
            if (module != null)
            {
                return module;
            }
            try
            {
                object instance = options != null && Type.GetConstructor(new[] { options.GetType() }) != null
                    ? Activator.CreateInstance(Type, options)
                    : Activator.CreateInstance(Type);
                module = (IModule)instance;
            }
            catch (TargetInvocationException e)
            {
                throw new InvalidOperationException($"Module {Name} could not be created: {e.InnerException?.Message}", e.InnerException);
            }
            if (module is IModuleCoreOwner coreOwner && coreOwner.Core.ModuleInfo == null)
            {
                coreOwner.Core.ModuleInfo = this;
            }
            Register(module);
            if (module is Form form && owner?.FindForm() is Form ownerForm && ownerForm != form)
            {
                form.Owner = ownerForm;
            }
            ModuleInfoCollection.RaiseModuleInitialized(module, Name);
            return module;
        }

        internal void Register(IModule module)
        {
            lock (_instances)
            {
                if (!_instances.Contains(module))
                {
                    _instances.Add(module);
                }
            }
        }

        internal void Unregister(IModule module)
        {
            lock (_instances)
            {
                _instances.Remove(module);
            }
        }

        internal IModule[] Instances()
        {
            lock (_instances)
            {
                return _instances.ToArray();
            }
        }
    }
}
