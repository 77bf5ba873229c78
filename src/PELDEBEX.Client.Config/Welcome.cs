namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// Settings of the getting-started window.
    /// </summary>
    public class Welcome
    {
        public bool IfHideOnStartup { get; set; }

        public static Welcome InstanceOf()
        {
            return Manager.Get<Welcome>();
        }
    }
}
