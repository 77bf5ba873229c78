// Stands in for Vanara PowrProf (Vanara.PInvoke.PowrProf's DEVICE_NOTIFY flags): how PowerRegisterSuspendResumeNotification
// tells the recipient.
namespace Vanara.PInvoke
{
    public static partial class PowrProf
    {
        public enum RegisterSuspendResumeNotificationFlags : uint
        {
            DEVICE_NOTIFY_CALLBACK = 2
        }
    }
}
