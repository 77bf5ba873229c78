// Stands in for Vanara PowrProf (Vanara.PInvoke.PowrProf, powrprof.dll): the suspend/resume notification functions.
// Windows power notifications do not exist here, so registering registers nothing and answers ERROR_NOT_SUPPORTED,
// which the caller reports as its own failure.
namespace Vanara.PInvoke
{
    public static partial class PowrProf
    {
        public static Win32Error PowerRegisterSuspendResumeNotification(RegisterSuspendResumeNotificationFlags flags,
            in DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS recipient, out SafeHPOWERNOTIFY registrationHandle)
        {
            registrationHandle = null;
            return Win32Error.ERROR_NOT_SUPPORTED;
        }

        // Nothing is ever registered, so there is no registration to end.
        public static Win32Error PowerUnregisterSuspendResumeNotification(SafeHPOWERNOTIFY registrationHandle)
        {
            return Win32Error.ERROR_INVALID_HANDLE;
        }
    }
}
