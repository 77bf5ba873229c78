namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// A module built on the framework's base classes, whose registration ModuleInfo can complete.
    /// </summary>
    internal interface IModuleCoreOwner
    {
        ModuleCore Core { get; }
    }
}
