namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The server has changed the user's licence: whether it is valid, and whether an add-on licence was added.
    public class LicenseUpdatedArgs : System.EventArgs
    {
        public LicenseUpdatedArgs(bool isValidLicense, bool isAddRipLicense)
        {
            IsValidLicense = isValidLicense;
            IsAddRipLicense = isAddRipLicense;
        }

        public bool IsValidLicense { get; }

        public bool IsAddRipLicense { get; }
    }
}
