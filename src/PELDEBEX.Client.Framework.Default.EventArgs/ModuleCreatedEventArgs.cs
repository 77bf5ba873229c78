namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // A module has been created: the name it is registered under.
    public class ModuleCreatedEventArgs : System.EventArgs
    {
        public ModuleCreatedEventArgs(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
