using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Framework.Utilities
{
    // Work the main window hands to another thread so that it stays responsive.
    public static class ThreadProcess
    {
        private const string LaunchFailedMessageKey = "MSG_UNABLETOLAUNCH";
        private const string LaunchFailedCaptionKey = "INFO_UNABLETOLAUNCH";

        // The desktop's launcher on Linux and the BSDs (xdg-utils); on Windows the shell opens the target itself.
        private const string UnixLauncher = "xdg-open";

        // How long to wait for the launcher to report a failure; one that is still running has started the program.
        private static readonly TimeSpan LauncherTimeout = TimeSpan.FromSeconds(15);

        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(ThreadProcess));

        // Opens a web address or a file with the program the desktop opens it with, on a background thread. When the
        // desktop has no such program, or it fails, the user is told so on the thread that asked.
        public static void LaunchShell(string target)
        {
            SynchronizationContext caller = SynchronizationContext.Current;
            var thread = new Thread(() => Launch(target, caller))
            {
                Name = "LaunchShell",
                IsBackground = true
            };
            thread.Start();
        }

        private static void Launch(string target, SynchronizationContext caller)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(target))
                {
                    throw new ArgumentException("Nothing to open.", nameof(target));
                }
                if (IsWindows())
                {
                    Process.Start(new ProcessStartInfo(target) { UseShellExecute = true })?.Dispose();
                    return;
                }
                RunUnixLauncher(target);
            }
            catch (Exception ex)
            {
                Logger.LogWarning(ex, "Could not open {Target}", target);
                ReportFailure(target, caller);
            }
        }

        private static void RunUnixLauncher(string target)
        {
            var startInfo = new ProcessStartInfo(UnixLauncher)
            {
                Arguments = Quote(target),
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using (Process launcher = Process.Start(startInfo))
            {
                if (launcher != null && launcher.WaitForExit((int)LauncherTimeout.TotalMilliseconds) && launcher.ExitCode != 0)
                {
                    throw new InvalidOperationException($"{UnixLauncher} exited with code {launcher.ExitCode}.");
                }
            }
        }

        private static void ReportFailure(string target, SynchronizationContext caller)
        {
            void Show(object state)
            {
                PELDEBEXMessageBox.Show(LanguageService.GetString(LaunchFailedMessageKey, target),
                    LanguageService.GetString(LaunchFailedCaptionKey), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (caller != null)
            {
                caller.Post(Show, null);
            }
            else
            {
                Show(null);
            }
        }

        private static bool IsWindows()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT;
        }

        private static string Quote(string argument)
        {
            return "\"" + argument.Replace("\"", "\\\"") + "\"";
        }
    }
}
