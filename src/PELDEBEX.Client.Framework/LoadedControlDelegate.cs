namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Told the name of the module or control the workspace has just shown.
    /// </summary>
    public delegate void LoadedControlDelegate(string name);
}
