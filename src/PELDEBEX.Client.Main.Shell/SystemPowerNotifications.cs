using System;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;
using Vanara.PInvoke;
using static Vanara.PInvoke.PowrProf;

namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    /// Simple event broker class to registration to receive power notifications.
    /// </summary>
    public static class SystemPowerNotifications
    {
        static readonly ILogger log = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        // Instance of the unmanaged handle, if requested
        static SafeHPOWERNOTIFY hPowerNotification;

        // Description of the callback structure required
        static readonly DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS scn = new DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS
        {
            Callback = new DeviceNotifyCallbackRoutine(SystemPowerCallback),
            Context = IntPtr.Zero
        };

        static EventHandler<PowerNotificationArgs> powerModeChanged;

        static Win32Error SystemPowerCallback(IntPtr context, uint type, IntPtr setting)
        {
            powerModeChanged?.Invoke(null, new PowerNotificationArgs((PowerBroadcastType)type));
            return 0;
        }

        /// <summary>
        /// Adds or removes a handler for the <see cref="PowerModeChanged"/> event.
        /// </summary>
        public static event EventHandler<PowerNotificationArgs> PowerModeChanged
        {
            add
            {
                // One-time request for notifications
                powerModeChanged += value;
                if (hPowerNotification != null) return;
                try
                {
                    // Register to receive power mode change notifications based on a callback and gets the subscription handle
                    Win32Error res = PowerRegisterSuspendResumeNotification(RegisterSuspendResumeNotificationFlags.DEVICE_NOTIFY_CALLBACK, in scn, out hPowerNotification);
                    if (res != Win32Error.ERROR_SUCCESS) throw new System.ApplicationException($"Error registering for power change notifications: {res}");
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "Failed to register for system power mode notifications.");
                }
            }
            remove
            {
                // Clean up when no one is listening
                powerModeChanged -= value;
                if (powerModeChanged?.GetInvocationList().Length > 0) return;
                try
                {
                    // Unregister from power mode change notifications and release the subscription handle
                    Win32Error res = PowerUnregisterSuspendResumeNotification(hPowerNotification);
                    if (res != Win32Error.ERROR_SUCCESS) throw new System.ApplicationException($"Error unregistering for power change notifications: {res}");
                    hPowerNotification.Dispose(); hPowerNotification = null;
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "Failed to unregister for system power mode notifications.");
                }
            }
        }
    }

    /// <summary>
    /// Event arguments for power change events.
    /// </summary>
    /// <seealso cref="System.EventArgs" />
    public class PowerNotificationArgs : EventArgs
    {
        private readonly PowerBroadcastType type;

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerNotificationArgs"/> class.
        /// </summary>
        /// <param name="mode">The new <see cref="PowerBroadcastType"/>.</param>
        public PowerNotificationArgs(PowerBroadcastType mode) => type = mode;

        /// <summary>
        /// Gets the power broadcast type.
        /// </summary>
        public PowerBroadcastType Mode => type;
    }
}
