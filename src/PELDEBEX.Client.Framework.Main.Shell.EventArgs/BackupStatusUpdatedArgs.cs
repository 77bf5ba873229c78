using System;

namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    // The outcome of the server's backup started at BackupTime (UTC).
    public class BackupStatusUpdatedArgs : System.EventArgs
    {
        public BackupStatusUpdatedArgs(bool isSuccessful, DateTime backupTime)
        {
            IsSuccessful = isSuccessful;
            BackupTime = backupTime;
        }

        public bool IsSuccessful { get; }

        public DateTime BackupTime { get; }
    }
}
