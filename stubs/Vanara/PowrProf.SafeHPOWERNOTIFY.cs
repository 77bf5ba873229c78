// Stands in for Vanara PowrProf (Vanara.PInvoke.PowrProf.SafeHPOWERNOTIFY): the handle of a power-notification
// registration, which PowerRegisterSuspendResumeNotification never hands out here.
using Microsoft.Win32.SafeHandles;

namespace Vanara.PInvoke
{
    public static partial class PowrProf
    {
        public class SafeHPOWERNOTIFY : SafeHandleZeroOrMinusOneIsInvalid
        {
            private SafeHPOWERNOTIFY()
                : base(true)
            {
            }

            protected override bool ReleaseHandle()
            {
                return true;
            }
        }
    }
}
