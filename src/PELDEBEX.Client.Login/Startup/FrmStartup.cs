namespace PELDEBEX.Client.Login.Startup
{
    // The splash window shown while the client starts.
    public sealed class FrmStartup : StatusForm
    {
        public FrmStartup()
            : base("Startup_Starting")
        {
        }
    }
}
