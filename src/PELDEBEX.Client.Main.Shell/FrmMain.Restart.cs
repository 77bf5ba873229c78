using System;
using System.Diagnostics;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain
    {
        // Starts the client anew for RestartApplication (client/Source/main/Main.Shell.Modules/FrmMain.cs); a test
        // takes its place to see what would be started, without starting it.
        private static Action<ProcessStartInfo> startProcess = info => Process.Start(info);
    }
}
