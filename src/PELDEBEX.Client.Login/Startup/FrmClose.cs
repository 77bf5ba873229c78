namespace PELDEBEX.Client.Login.Startup
{
    // The window shown while the client closes.
    public sealed class FrmClose : StatusForm
    {
        public FrmClose()
            : base("Close_Closing")
        {
        }
    }
}
