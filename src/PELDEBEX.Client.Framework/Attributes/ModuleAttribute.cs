using System;

namespace PELDEBEX.Client.Framework.Attributes
{
    /// <summary>
    /// Registers a class as a module under a name, by which the program creates it and sends it actions; one class
    /// may serve several names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public sealed class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }

        /// <summary>Whether the workspace creates a new instance each time rather than reusing the one alive.</summary>
        public bool AllowMultipleInstances { get; set; }

        /// <summary>The action the module performs when it is asked to do its job.</summary>
        public string Model { get; set; }

        /// <summary>What the module shows when it serves as a dashboard gadget.</summary>
        public string GadgetDescription { get; set; }
    }
}
