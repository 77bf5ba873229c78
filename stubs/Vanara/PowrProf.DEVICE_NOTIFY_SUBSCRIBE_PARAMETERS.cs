// Stands in for Vanara PowrProf (Vanara.PInvoke.PowrProf.DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS): who is called back on a
// power change.
using System;

namespace Vanara.PInvoke
{
    public static partial class PowrProf
    {
        public struct DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS
        {
            public DeviceNotifyCallbackRoutine Callback;

            public IntPtr Context;
        }
    }
}
